using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqFltVesMapping'.<br/><br/></summary>
	[Serializable]
	public class FnfundReqFltVesMappingEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity> _fnfrdetVesExtraordinaryItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity> _fnfundReqInvBalanceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity> _fnfundReqVesBudgetDetails;
		private FnfundRequestDetailEntity _fnfundRequestDetail;
		private VesselManagementDetailEntity _vesselManagementDetail;
		/// <summary>
		/// Validation rules are keyed by field name. Each rule returns an error text, or null/empty
		/// when the field is valid. The dictionary is rebuilt empty after deserialization, so rules
		/// are not carried across serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnfundReqFltVesMappingEntity() { SetupCustomPropertyHashtables(); }

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class.</summary>
		public FnfundReqFltVesMappingEntity() : base("FnfundReqFltVesMappingEntity") { InitClassEmpty(null, null); }

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class with the fields specified.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqFltVesMappingEntity(IEntityFields2 fields) : base("FnfundReqFltVesMappingEntity") { InitClassEmpty(null, fields); }

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FnfundReqFltVesMappingEntity</param>
		public FnfundReqFltVesMappingEntity(IValidator validator) : base("FnfundReqFltVesMappingEntity") { InitClassEmpty(validator, null); }

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class.</summary>
		/// <param name="frmId">PK value for FnfundReqFltVesMapping which data should be fetched into this FnfundReqFltVesMapping object</param>
		public FnfundReqFltVesMappingEntity(string frmId) : base("FnfundReqFltVesMappingEntity")
		{
			// The key is assigned after initialization; assigning it before would be lost when
			// Fields is created. Only the key is set: no row is fetched here.
			InitClassEmpty(null, null);
			this.FrmId = frmId;
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class.</summary>
		/// <param name="frmId">PK value for FnfundReqFltVesMapping which data should be fetched into this FnfundReqFltVesMapping object</param>
		/// <param name="validator">The custom validator object for this FnfundReqFltVesMappingEntity</param>
		public FnfundReqFltVesMappingEntity(string frmId, IValidator validator) : base("FnfundReqFltVesMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FrmId = frmId;
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqFltVesMappingEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqFltVesMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here. Without it, ValidateThis would throw on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, related data travels in the framework's own format. This
			// block, and the matching one in GetObjectData, must then both be skipped so the two
			// stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The keys read here must match the names written in GetObjectData exactly. A
				// renamed key reads as a missing value and throws on deserialization.
				_fnfrdetVesExtraordinaryItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity>)info.GetValue("_fnfrdetVesExtraordinaryItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity>));
				_fnfundReqInvBalanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity>)info.GetValue("_fnfundReqInvBalanceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity>));
				_fnfundReqVesBudgetDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity>)info.GetValue("_fnfundReqVesBudgetDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity>));
			
				_fnfundRequestDetail = (FnfundRequestDetailEntity)info.GetValue("_fnfundRequestDetail", typeof(FnfundRequestDetailEntity));
				if(_fnfundRequestDetail!=null)
				{
					// After deserialization the AfterSave subscription to each related entity is
					// restored by hand, since event handlers are not part of the serialized data.
					_fnfundRequestDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs last, after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting a foreign key field by hand detaches the matching related entity, so the
			// navigator never points at a row the key no longer names. Signalling is on, but the
			// field just set is not reset.
			switch((FnfundReqFltVesMappingFieldIndex)fieldIndex)
			{
				case FnfundReqFltVesMappingFieldIndex.FrdId:
					DesetupSyncFnfundRequestDetail(true, false);
					break;
				case FnfundReqFltVesMappingFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

					/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundRequestDetail":
					FnfundRequestDetail = (FnfundRequestDetailEntity)entity;
					break;
				case "VesselManagementDetail":
					VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				case "FnfrdetVesExtraordinaryItems":
					FnfrdetVesExtraordinaryItems.Add((FnfrdetVesExtraordinaryItemEntity)entity);
					break;
				case "FnfundReqInvBalanceDetails":
					FnfundReqInvBalanceDetails.Add((FnfundReqInvBalanceDetailEntity)entity);
					break;
				case "FnfundReqVesBudgetDetails":
					FnfundReqVesBudgetDetails.Add((FnfundReqVesBudgetDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has, for the field fieldName. Used in prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a RelationCollection instance with the relations the current entity has for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// This returns an empty collection for an unknown field name. Prefetch properties index
		/// [0], so a name missing from this switch throws ArgumentOutOfRangeException there.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "FnfundRequestDetail":
					relations.Add(FnfundReqFltVesMappingEntity.Relations.FnfundRequestDetailEntityUsingFrdId);
					break;
				case "VesselManagementDetail":
					relations.Add(FnfundReqFltVesMappingEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				case "FnfrdetVesExtraordinaryItems":
					relations.Add(FnfundReqFltVesMappingEntity.Relations.FnfrdetVesExtraordinaryItemEntityUsingFrmId);
					break;
				case "FnfundReqInvBalanceDetails":
					relations.Add(FnfundReqFltVesMappingEntity.Relations.FnfundReqInvBalanceDetailEntityUsingFrmId);
					break;
				case "FnfundReqVesBudgetDetails":
					relations.Add(FnfundReqFltVesMappingEntity.Relations.FnfundReqVesBudgetDetailEntityUsingFrmId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Returns true if there are relations of the current entity which are one way relations, without a related entity field in this entity.</summary>
		/// <returns>true if the property with the specified name is one of the one-way relations, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}

					/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundRequestDetail":
					SetupSyncFnfundRequestDetail(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				case "FnfrdetVesExtraordinaryItems":
					FnfrdetVesExtraordinaryItems.Add((FnfrdetVesExtraordinaryItemEntity)relatedEntity);
					break;
				case "FnfundReqInvBalanceDetails":
					FnfundReqInvBalanceDetails.Add((FnfundReqInvBalanceDetailEntity)relatedEntity);
					break;
				case "FnfundReqVesBudgetDetails":
					FnfundReqVesBudgetDetails.Add((FnfundReqVesBudgetDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>		
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundRequestDetail":
					// When unlinking from the related side, the foreign key is reset to its
					// default. The related entity is not signalled back, which avoids a loop
					// between the two sides.
					DesetupSyncFnfundRequestDetail(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				case "FnfrdetVesExtraordinaryItems":
					this.PerformRelatedEntityRemoval(FnfrdetVesExtraordinaryItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundReqInvBalanceDetails":
					this.PerformRelatedEntityRemoval(FnfundReqInvBalanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundReqVesBudgetDetails":
					this.PerformRelatedEntityRemoval(FnfundReqVesBudgetDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on, which have to be persisted first. </summary>
		/// <remarks>Only FK side which has a Field set which isn't persisted in the database.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();


			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, which means those entities have to be persisted first, this entity last.</summary>
		/// <remarks>Only PK side of 1:1 and 1:n relations are returned.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned here. The framework must see them, as the entities this
			// row points to, when it orders the saving of the graph.
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_fnfundRequestDetail != null)
			{
				toReturn.Add(_fnfundRequestDetail);
			}
			if(_vesselManagementDetail != null)
			{
				toReturn.Add(_vesselManagementDetail);
			}

			return toReturn;
		}

		/// <summary>Collects all related entity collections of type IEntityCollection2 which aren't of varying type.</summary>
		/// <remarks>Only 1:1 and 1:n collections are returned.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(FnfrdetVesExtraordinaryItems);
			toReturn.Add(FnfundReqInvBalanceDetails);
			toReturn.Add(FnfundReqVesBudgetDetails);
			return toReturn;
		}

		#region Custom Serializer logic
		/// <summary>Get the object data of the object which should be serialized and fills the instance of SerializationInfo with it. Only data which should be serialized has to be added</summary>
		/// <param name="info">The SerializationInfo to fill up with data. object.</param>
		/// <param name="context">The context information about the source or destination of the serialized stream associated with the object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is written. An empty collection therefore comes
				// back as null and is recreated lazily on first access.
				info.AddValue("_fnfrdetVesExtraordinaryItems", ((_fnfrdetVesExtraordinaryItems!=null) && (_fnfrdetVesExtraordinaryItems.Count>0) && !this.MarkedForDeletion)?_fnfrdetVesExtraordinaryItems:null);
				info.AddValue("_fnfundReqInvBalanceDetails", ((_fnfundReqInvBalanceDetails!=null) && (_fnfundReqInvBalanceDetails.Count>0) && !this.MarkedForDeletion)?_fnfundReqInvBalanceDetails:null);
				info.AddValue("_fnfundReqVesBudgetDetails", ((_fnfundReqVesBudgetDetails!=null) && (_fnfundReqVesBudgetDetails.Count>0) && !this.MarkedForDeletion)?_fnfundReqVesBudgetDetails:null);
				// Related entities are dropped from the stream for an entity marked for deletion,
				// so a deleted entity does not drag its graph along.
				info.AddValue("_fnfundRequestDetail", (!this.MarkedForDeletion?_fnfundRequestDetail:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqFltVesMappingRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate for the relation between this entity and target PK side entity collection specified (r:n)</summary>
		/// <returns>IRelationPredicateBucket instance, which also contains related entity information, which can be used for direct relation fetching</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfrdetVesExtraordinaryItems()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the key value as it is at call time. On a new entity whose key is
			// still null, it matches child rows whose FrmId equals null.
			toReturn.PredicateExpression.Add(FnfrdetVesExtraordinaryItemFields.FrmId == FrmId);
			
			return toReturn;
		}
		
		/// <summary>Gets a predicate for the relation between this entity and target PK side entity collection specified (r:n)</summary>
		/// <returns>IRelationPredicateBucket instance, which also contains related entity information, which can be used for direct relation fetching</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqInvBalanceDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(FnfundReqInvBalanceDetailFields.FrmId == FrmId);
			
			return toReturn;
		}
		
		/// <summary>Gets a predicate for the relation between this entity and target PK side entity collection specified (r:n)</summary>
		/// <returns>IRelationPredicateBucket instance, which also contains related entity information, which can be used for direct relation fetching</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqVesBudgetDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(FnfundReqVesBudgetDetailFields.FrmId == FrmId);
			
			return toReturn;
		}
		
		/// <summary>Gets a predicate for the relation between this entity and target related entity (n:1) or sub type entity (1:1)</summary>
		/// <returns>IRelationPredicateBucket instance, which also contains related entity information, which can be used for direct relation fetching</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundRequestDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(FnfundRequestDetailFields.FrdId == FrdId);
			
			return toReturn;
		}
		
		/// <summary>Gets a predicate for the relation between this entity and target related entity (n:1) or sub type entity (1:1)</summary>
		/// <returns>IRelationPredicateBucket instance, which also contains related entity information, which can be used for direct relation fetching</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(VesselManagementDetailFields.WelnerenId == WelnerenId);
			
			return toReturn;
		}
		#endregion

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory));
		}

		/// <summary>Creates new collection objects which aren't of an ambiguous type and adds these to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the collection objects to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of enqueue must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. A change to one without the others assigns
			// collections to the wrong members and fails the casts.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fnfrdetVesExtraordinaryItems);
			collectionsQueue.Enqueue(_fnfundReqInvBalanceDetails);
			collectionsQueue.Enqueue(_fnfundReqVesBudgetDetails);
		}

		/// <summary>Gets the elements of the collections queue from the queue specified</summary>
		/// <param name="collectionsQueue">Queue to get the collection objects from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnfrdetVesExtraordinaryItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity>) collectionsQueue.Dequeue();
			_fnfundReqInvBalanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity>) collectionsQueue.Dequeue();
			_fnfundReqVesBudgetDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines if the queue with new collection objects has contents which have to be used to populate member collections.</summary>
		/// <returns>true if the method PopulateMemberEntityCollectionsFromQueue() is to be called</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This reports true if any collection exists, even an empty one.
			toReturn |= (_fnfrdetVesExtraordinaryItems != null);
			toReturn |= (_fnfundReqInvBalanceDetails != null);
			toReturn |= (_fnfundReqVesBudgetDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new collection objects which have to be populated in the loader queue object. This method creates only collection objects for member entities which are not of ambiguous type, and are held
		/// in members of this class. The elements of the collectionQueue and the requiredQueue have to match in order and size.</summary>
		/// <param name="collectionsQueue">Queue to add the collection objects to.</param>
		/// <param name="requiredQueue">Queue with booleans which indicate if the collection object has to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken in the same order as the collections. If requiredQueue
			// holds fewer than three entries, Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfrdetVesExtraordinaryItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqInvBalanceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqVesBudgetDetailEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with all available related data, keyed by field name.</summary>
		/// <returns>Dictionary with entities which are directly related (not via a 1:1 subtype relation)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfundRequestDetail", _fnfundRequestDetail);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			toReturn.Add("FnfrdetVesExtraordinaryItems", _fnfrdetVesExtraordinaryItems);
			toReturn.Add("FnfundReqInvBalanceDetails", _fnfundReqInvBalanceDetails);
			toReturn.Add("FnfundReqVesBudgetDetails", _fnfundReqVesBudgetDetails);
			return toReturn;
		}

		/// <summary>Performs the dependency injection after any deserialization / cloning. Called from the EntityBase deserialization constructor and from Clone().</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty property table. Keys must match the field names for
			// lookups through FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmBgdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmIsExcludeVesselFromFundRequest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmIsOverrideBudgetPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmOverrideBdgDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmOverrideBudgetAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fnfundRequestDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default values</param>
		private void DesetupSyncFnfundRequestDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnfundRequestDetail, new PropertyChangedEventHandler( OnFnfundRequestDetailPropertyChanged ), "FnfundRequestDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqFltVesMappingRelations.FnfundRequestDetailEntityUsingFrdIdStatic, true, signalRelatedEntity, "FnfundReqFltVesMappings", resetFKFields, new int[] { (int)FnfundReqFltVesMappingFieldIndex.FrdId } );		
			_fnfundRequestDetail = null;
		}
		
		/// <summary>setups the sync logic for member _fnfundRequestDetail</summary>
		/// <param name="relatedEntity">Related Entity to sync to</param>
		private void SetupSyncFnfundRequestDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids tearing down and
			// rebuilding the sync, which would reset the foreign key.
			if(_fnfundRequestDetail==relatedEntity)
			{
				return;
			}
			// The old link is removed with its foreign key reset before the new entity is
			// attached. Assigning null therefore clears FrdId.
			DesetupSyncFnfundRequestDetail(true, true);
			_fnfundRequestDetail = (FnfundRequestDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fnfundRequestDetail, new PropertyChangedEventHandler( OnFnfundRequestDetailPropertyChanged ), "FnfundRequestDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqFltVesMappingRelations.FnfundRequestDetailEntityUsingFrdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a PropertyChanged event is received on the entity _fnfundRequestDetail</summary>
		private void OnFnfundRequestDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default values</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqFltVesMappingRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "FnfundReqFltVesMappings", resetFKFields, new int[] { (int)FnfundReqFltVesMappingFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Related Entity to sync to</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This keeps WelnerenId from being reset and
			// then reset again.
			if(_vesselManagementDetail==relatedEntity)
			{
				return;
			}
			// The old link is removed with its foreign key reset before the new entity is
			// attached. Assigning null therefore clears WelnerenId.
			DesetupSyncVesselManagementDetail(true, true);
			_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqFltVesMappingRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a PropertyChanged event is received on the entity _vesselManagementDetail</summary>
		private void OnVesselManagementDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqFltVesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set before the validator and before dependency injection, so injected
			// members can rely on Fields. A null fields argument means fresh empty fields are
			// created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
            this.Validator = validator;
			InitClassMembers();
				OnInitialized();
		}

		/// <summary>Returns a new FnfundReqFltVesMappingRelations object with the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqFltVesMappingRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnfundReqFltVesMappingRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfrdetVesExtraordinaryItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfrdetVesExtraordinaryItems { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfrdetVesExtraordinaryItemEntityFactory))), (IEntityRelation)GetRelationsForField("FnfrdetVesExtraordinaryItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfrdetVesExtraordinaryItemEntity, 0, null, null, null, null, "FnfrdetVesExtraordinaryItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqInvBalanceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqInvBalanceDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqInvBalanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqInvBalanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqInvBalanceDetailEntity, 0, null, null, null, null, "FnfundReqInvBalanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqVesBudgetDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqVesBudgetDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqVesBudgetDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqVesBudgetDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqVesBudgetDetailEntity, 0, null, null, null, null, "FnfundReqVesBudgetDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FnfundRequestDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundRequestDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundRequestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundRequestDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, 0, null, null, null, null, "FnfundRequestDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselManagementDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the field custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the field custom properties hashtable per field for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The BadId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string BadId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.BadId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.BadId, value); }
		}

		/// <summary>The CoyId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string CoyId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.CoyId, value); }
		}

		/// <summary>The FrdId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string FrdId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrdId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrdId, value); }
		}

		/// <summary>The FrmBgdStatus property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string FrmBgdStatus
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmBgdStatus, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmBgdStatus, value); }
		}

		/// <summary>The FrmCreatedBy property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string FrmCreatedBy
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmCreatedBy, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmCreatedBy, value); }
		}

		/// <summary>The FrmCreatedOn property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<DateTime> FrmCreatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmCreatedOn, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmCreatedOn, value); }
		}

		/// <summary>The FrmId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>Primary key field.</remarks>
		public virtual string FrmId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmId, value); }
		}

		/// <summary>The FrmIsExcludeVesselFromFundRequest property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<bool> FrmIsExcludeVesselFromFundRequest
		{
			get { return (Nullable<bool>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmIsExcludeVesselFromFundRequest, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmIsExcludeVesselFromFundRequest, value); }
		}

		/// <summary>The FrmIsOverrideBudgetPeriod property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<bool> FrmIsOverrideBudgetPeriod
		{
			get { return (Nullable<bool>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmIsOverrideBudgetPeriod, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmIsOverrideBudgetPeriod, value); }
		}

		/// <summary>The FrmOverrideBdgDays property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<int> FrmOverrideBdgDays
		{
			get { return (Nullable<int>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBdgDays, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBdgDays, value); }
		}

		/// <summary>The FrmOverrideBudgetAmount property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<decimal> FrmOverrideBudgetAmount
		{
			get { return (Nullable<decimal>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBudgetAmount, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmOverrideBudgetAmount, value); }
		}

		/// <summary>The FrmUpdatedBy property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string FrmUpdatedBy
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedBy, value); }
		}

		/// <summary>The FrmUpdatedOn property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		/// <remarks>This is a nullable property.</remarks>
		public virtual Nullable<DateTime> FrmUpdatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedOn, false); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.FrmUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqFltVesMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesselId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string VesselId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.VesselId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.VesselId, value); }
		}

		/// <summary>The WelnerenId property of the Entity FnfundReqFltVesMapping<br/><br/></summary>
		public virtual string WelnerenId
		{
			get { return (string)GetValue((int)FnfundReqFltVesMappingFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)FnfundReqFltVesMappingFieldIndex.WelnerenId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnfrdetVesExtraordinaryItemEntity' referenced by the property 'FnfrdetVesExtraordinaryItems'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FnfrdetVesExtraordinaryItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfrdetVesExtraordinaryItemEntity> FnfrdetVesExtraordinaryItems { get { return GetOrCreateEntityCollection<FnfrdetVesExtraordinaryItemEntity, FnfrdetVesExtraordinaryItemEntityFactory>("FnfundReqFltVesMapping", true, false, ref _fnfrdetVesExtraordinaryItems); } }


		/// <summary>Gets the EntityCollection with the related entities of type 'FnfundReqInvBalanceDetailEntity' referenced by the property 'FnfundReqInvBalanceDetails'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FnfundReqInvBalanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqInvBalanceDetailEntity> FnfundReqInvBalanceDetails { get { return GetOrCreateEntityCollection<FnfundReqInvBalanceDetailEntity, FnfundReqInvBalanceDetailEntityFactory>("FnfundReqFltVesMapping", true, false, ref _fnfundReqInvBalanceDetails); } }


		/// <summary>Gets the EntityCollection with the related entities of type 'FnfundReqVesBudgetDetailEntity' referenced by the property 'FnfundReqVesBudgetDetails'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FnfundReqVesBudgetDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfundReqVesBudgetDetailEntity> FnfundReqVesBudgetDetails { get { return GetOrCreateEntityCollection<FnfundReqVesBudgetDetailEntity, FnfundReqVesBudgetDetailEntityFactory>("FnfundReqFltVesMapping", true, false, ref _fnfundReqVesBudgetDetails); } }

		/// <summary>Gets / sets related entity of type 'FnfundRequestDetailEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are updated to point to the related entity.</summary>
		[Browsable(false)]
		public virtual FnfundRequestDetailEntity FnfundRequestDetail
		{
			get { return _fnfundRequestDetail; }
			// During deserialization the entity is bound directly, bypassing the navigator logic,
			// because the other side of the graph may not be fully restored yet.
			set { if(IsDeserializing) { SetupSyncFnfundRequestDetail(value); } else { SetSingleRelatedEntityNavigator(value, "FnfundReqFltVesMappings", "FnfundRequestDetail", _fnfundRequestDetail, true); } }
		}
		

		/// <summary>Gets / sets related entity of type 'VesselManagementDetailEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are updated to point to the related entity.</summary>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			set { if(IsDeserializing) { SetupSyncVesselManagementDetail(value); } else { SetSingleRelatedEntityNavigator(value, "FnfundReqFltVesMappings", "VesselManagementDetail", _vesselManagementDetail, true); } }
		}

		/// <summary>Returns the hierarchy type of this instance for inheritance hierarchies.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity; } }

		/// <summary>Executes the code which is in the OnInitialized() methods of the inheritance hierarchy.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event raised when IsValidEntity property changed</summary>		
		public event EventHandler ValidationChanged;

	    /// <summary>Indicates if Entity is valid by validation rules</summary>
	    public bool IsValidEntity
	    {
		    get { return _isValid; }
		    set
		    {
			    // ValidationChanged fires only on a real change of value. Repeated validations
			    // with the same outcome do not raise it again.
			    if (_isValid != value)
			    {
				    _isValid = value;
				    if (ValidationChanged != null)
					    ValidationChanged(this, System.EventArgs.Empty);
			    }
		    }
	    }

	    /// <summary>Validates the entity values and sets Error for the fields</summary>		
	    public bool ValidateThis()
	    {
		    // Every rule runs, even after one fails, so all field errors are gathered in one pass.
		    // A rule that returns null or an empty string counts as a pass and sets nothing.
		    foreach (var vr in _validationRules)
		    {
			    var result = vr.Value();
			    if (!string.IsNullOrEmpty(result))
			    {
				    // Errors are only added here and never cleared. An error set earlier, by a
				    // previous run or by SetRelatedEntityFieldError, keeps the entity invalid
				    // until something else clears it.
				    this.SetEntityFieldError(vr.Key, result, false);
				    this.OnPropertyChanged(vr.Key);
			    }
		    }

		    // Validity is judged on all recorded field errors, not only those from this run. An
		    // entity with no rules and no prior errors is therefore valid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
	    }

	    /// <summary>
	    /// This stamps audit fields by name suffix, not by fixed field, so any field ending in
	    /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Here that means FrmCreatedBy,
	    /// FrmCreatedOn, FrmUpdatedBy and FrmUpdatedOn. Renaming a field so it loses the suffix
	    /// silently stops its auditing.
	    /// </summary>
	    private void SetAuditFields()
	    {
            // The current user comes from the service locator on every save. Without an
            // IContextUserService registration, saving throws here before validation runs.
            var structureSelection = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The Created fields are written only while the entity is new. Updates then keep
                // the original creator and creation time.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value as it was rather than
                        // clearing it. GetCurrentUser is called twice, so both calls must return
                        // the same user.
                        if (structureSelection.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = structureSelection.GetCurrentUser().UserId;
                    }

                    // Timestamps use DateTime.Now, which is local server time, not UTC. Each field
                    // gets its own call, so CreatedOn and UpdatedOn on a new row can differ by a
                    // tick.
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // Unlike the Created fields, the Updated fields are stamped on every save, new or
                // existing. A new row therefore starts with UpdatedBy equal to CreatedBy.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (structureSelection.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = structureSelection.GetCurrentUser().UserId;
                }
               

                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
	    }

	    /// <summary>
	    /// When true, this suppresses all audit stamping for each following save until it is reset.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Order matters in this save hook. Audit fields are stamped first, so validation rules see
	    /// the final values. Validation then runs, and the key is generated only for an entity that
	    /// passed. A failed validation throws before any key is assigned, so a retry after fixing
	    /// the errors still gets a fresh key.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
		    base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves every Created/Updated field exactly as the caller
            // set it. This is the only way to save explicit audit values, for example when copying
            // rows; otherwise they are overwritten below.
            if (!ByPassAutoAuditing)
                SetAuditFields();

		    // ValidateThis records errors on the entity as well as returning false. A rejected
		    // save therefore leaves per-field errors visible to any bound UI.
		    if (!ValidateThis())
		    {
			    var invalid = new StringBuilder();
				// The error store can be null when no error was ever set. The guard keeps the
				// message build from throwing a NullReferenceException that would hide the
				// validation failure.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						invalid.Append(Environment.NewLine);
						invalid.Append(fieldError.Value);
					}
				}
			
			   // The exception carries this entity, so the caller can read its field errors. The
			   // message lists one error per line after the fixed prefix.
			   throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalid, this);
		    }
		
            // A key is generated only for a new entity with exactly one string primary key column
            // that is still null. An existing entity, a composite key, a non-string key, or a key
            // the caller already set is left untouched.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator at save time, so
                            // a registration must exist before the first save of a new entity. It
                            // is resolved only on this path, so updates never need it.
                            var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator itself decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the
                            // database or caller must supply it.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var _newID = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = _newID;
                            }
                        }
                    }
                }

            }
	    }

		/// <summary>
		///  Sets the Validation result for relevant fields.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets related-entity checks attach errors to this entity. Those errors count
			// toward validity on the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

				
		/// <summary>Member name declarations for this entity's fields, used in true static type safety</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnfundRequestDetail</summary>
			public static readonly string FnfundRequestDetail = "FnfundRequestDetail";
			/// <summary>Member name VesselManagementDetail</summary>
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
			/// <summary>Member name FnfrdetVesExtraordinaryItems</summary>
			public static readonly string FnfrdetVesExtraordinaryItems = "FnfrdetVesExtraordinaryItems";
			/// <summary>Member name FnfundReqInvBalanceDetails</summary>
			public static readonly string FnfundReqInvBalanceDetails = "FnfundReqInvBalanceDetails";
			/// <summary>Member name FnfundReqVesBudgetDetails</summary>
			public static readonly string FnfundReqVesBudgetDetails = "FnfundReqVesBudgetDetails";
		}
	}
}
