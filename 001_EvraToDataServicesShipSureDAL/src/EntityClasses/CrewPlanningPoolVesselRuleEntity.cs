using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPlanningPoolVesselRule'.<br/><br/></summary>
	[Serializable]
	public class CrewPlanningPoolVesselRuleEntity : CommonEntityBase
	{
		private EntityCollection<CrewPlanningPoolVesselApprovalEntity> _crewPlanningPoolVesselApprovals;
		private CrewPlanningPoolEntity _crewPlanningPool;
		private CrewPoolEntity _crewPool;
		/// <summary>
		/// This holds the second link to CrewPool, through CplIdRecruitment. _crewPool holds the
		/// link through CplId, and the two can point to different pools.
		/// </summary>
		private CrewPoolEntity _crewPool_;
		private CrewRankEntity _crewRank;
		private CrewRankCategoryEntity _crewRankCategory;
		private CrewVesselListEntity _crewVesselList;
		private DepartmentEntity _department;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Static CTor for customproperty hashtables
	
			
		/// <summary> CTor</summary>
		static CrewPlanningPoolVesselRuleEntity()
		{
			// This runs once per type, so all instances share the same custom property
			// dictionaries. Each field gets an empty dictionary.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Class Constructors

		/// <summary>CTor</summary>
		public CrewPlanningPoolVesselRuleEntity():base("CrewPlanningPoolVesselRuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPlanningPoolVesselRuleEntity(IEntityFields2 fields):base("CrewPlanningPoolVesselRuleEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewPlanningPoolVesselRuleEntity</param>
		public CrewPlanningPoolVesselRuleEntity(IValidator validator):base("CrewPlanningPoolVesselRuleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pvrId">PK value for CrewPlanningPoolVesselRule which data should be fetched into this CrewPlanningPoolVesselRule object</param>
		public CrewPlanningPoolVesselRuleEntity(System.String pvrId):base("CrewPlanningPoolVesselRuleEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because the fields must exist before SetValue
			// can store it. This marks the field as changed and does not fetch anything by itself.
			PvrId = pvrId;
		}

		/// <summary> CTor</summary>
		/// <param name="pvrId">PK value for CrewPlanningPoolVesselRule which data should be fetched into this CrewPlanningPoolVesselRule object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselRuleEntity</param>
		public CrewPlanningPoolVesselRuleEntity(System.String pvrId, IValidator validator):base("CrewPlanningPoolVesselRuleEntity")
		{
			InitClassEmpty(validator, null);
			PvrId = pvrId;
		}

		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningPoolVesselRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();		

			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reads happen only when the stream was written in non-Fast mode, mirroring
				// GetObjectData. A missing key would make GetValue throw.
				_crewPlanningPoolVesselApprovals = (EntityCollection<CrewPlanningPoolVesselApprovalEntity>)info.GetValue("_crewPlanningPoolVesselApprovals", typeof(EntityCollection<CrewPlanningPoolVesselApprovalEntity>));
				_crewPlanningPool = (CrewPlanningPoolEntity)info.GetValue("_crewPlanningPool", typeof(CrewPlanningPoolEntity));
				if(_crewPlanningPool != null)
				{
					// Event handlers are not serialized, so each restored parent has its AfterSave
					// hook attached again here. Without this, saving a parent would no longer
					// reach this entity.
					_crewPlanningPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool != null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool_ = (CrewPoolEntity)info.GetValue("_crewPool_", typeof(CrewPoolEntity));
				if(_crewPool_ != null)
				{
					_crewPool_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank != null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory != null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList != null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department != null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel != null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after every member is restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinalCode
				
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is retrieved and the relation is set up in the related entity.
		/// It will also set itself as dirty. This method is used when the user has updated an FK field of this entity to another value.</summary>
		/// <param name="fieldIndex">Index of the field which FK has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// After an FK field is set directly, the cached related entity no longer matches, so
			// it is detached. The arguments (true, false) notify the old parent but keep the new
			// FK value the caller just wrote.
			switch((CrewPlanningPoolVesselRuleFieldIndex)fieldIndex)
			{
				case CrewPlanningPoolVesselRuleFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment:
					DesetupSyncCrewPool_(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.PopId:
					DesetupSyncCrewPlanningPool(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewPlanningPoolVesselRuleFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not FK fields, including PvrId, are left to the base.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPlanningPool":
					// Prefetch results are assigned through the public navigators, so FK sync and
					// the parent collection updates apply as they do for a manual assignment.
					this.CrewPlanningPool = (CrewPlanningPoolEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewPool_":
					this.CrewPool_ = (CrewPoolEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPlanningPoolVesselApprovals":
					// Fetched approvals are added one at a time to the lazily created collection.
					this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}		
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name gives an empty collection, not an error. The prefetch properties
			// index [0], so they depend on using one of the names listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPlanningPool":
					toReturn.Add(Relations.CrewPlanningPoolEntityUsingPopId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewPool_":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdRecruitment);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPlanningPoolVesselApprovals":
					toReturn.Add(Relations.CrewPlanningPoolVesselApprovalEntityUsingPvrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation is a one-way one, thus the related entity is the 'pk' side and is navigateable.</summary>
		/// <param name="propertyName">Name of the property for which the check is done</param>
		/// <returns>True if the relation is a one way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No property on this entity is one-way, so the answer always comes from the base.
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the member variable for the entity with the name passed to the entity passed in.</summary>
		/// <param name="relatedEntity">The entity to set in the member variable.</param>
		/// <param name="fieldName">The name of the member variable.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPlanningPool":
					SetupSyncCrewPlanningPool(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewPool_":
					SetupSyncCrewPool_(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPlanningPoolVesselApprovals":
					this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}		
		
		/// <summary>Unsets the member variable for the entity with the name passed.</summary>
		/// <param name="relatedEntity">The entity to unset in the member variable.</param>
		/// <param name="fieldName">The name of the member variable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the arguments are (false, true). The related side started the removal, so it is
			// not signalled back, which would loop, and the FK field is reset.
			switch(fieldName)
			{
				case "CrewPlanningPool":
					DesetupSyncCrewPlanningPool(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewPool_":
					DesetupSyncCrewPool_(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPlanningPoolVesselApprovals":
					// The removal is for one item of the collection, so the collection itself is
					// kept.
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselApprovals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the depending related entities out of 'this', related entities which have to be saved after 'this' entity is saved. </summary>
		/// <returns>List with depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity lists nothing that must be saved after itself.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities out of 'this'. These are entities which have to be saved before 'this' entity is saved.</summary>
		/// <returns>List with dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Parents are saved before this entity, so their keys exist by the time the FK values
			// are written. Null members are skipped, so an unset navigator adds nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPlanningPool !=null)
			{
				toReturn.Add(_crewPlanningPool);
			}
			if(_crewPool !=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewPool_ !=null)
			{
				toReturn.Add(_crewPool_);
			}
			if(_crewRank !=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankCategory !=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_crewVesselList !=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_department !=null)
			{
				toReturn.Add(_department);
			}
			if(_vessel !=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
	


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the entity collections stored as member variables in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The approvals getter is used here, not the field, so the collection is created if it
			// was still null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewPlanningPoolVesselApprovals);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys written here must match those read in the deserialization constructor. With
			// Fast optimization both sides skip this block and the base handles the members
			// instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Approvals are written only when the collection holds items and the entity is not
				// marked for deletion. Otherwise null is stored, and after deserialization the
				// getter creates an empty collection on demand.
				info.AddValue("_crewPlanningPoolVesselApprovals", ((_crewPlanningPoolVesselApprovals!=null) && (_crewPlanningPoolVesselApprovals.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselApprovals:null);
				// A related entity is dropped from the stream when this entity is marked for
				// deletion, so graphs scheduled for delete travel without their parents.
				info.AddValue("_crewPlanningPool", (!this.MarkedForDeletion?_crewPlanningPool:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewPool_", (!this.MarkedForDeletion?_crewPool_:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written after the members, whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPlanningPoolVesselRuleRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewPlanningPoolVesselApproval' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselApprovals()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses this entity's current PvrId. On a new entity without a key it
			// compares against null, and will not match saved approvals.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselApprovalFields.PvrId, null, ComparisonOperator.Equal, this.PvrId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPlanningPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPool()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filters use the FK values currently held. If an FK is null, the comparison is
			// against null rather than leaving the filter out.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolFields.PopId, null, ComparisonOperator.Equal, this.PopId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPool' to this entity, using CplIdRecruitment.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The recruitment pool is looked up by matching CrewPool.CplId against this entity's
			// CplIdRecruitment, not its CplId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplIdRecruitment));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRankCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewVesselList' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Department' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base is queued first and this class's collection after it. GetFrom and
			// CreateMember must keep the same order, or collections end up on the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselApprovals);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewPlanningPoolVesselApprovals = (EntityCollection<CrewPlanningPoolVesselApprovalEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An empty collection that exists still counts as populated. Only null counts as
			// absent.
			toReturn |=(_crewPlanningPoolVesselApprovals != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection, in the same order. A false flag queues
			// null, so the member stays unset until the getter creates it.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselApprovalEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys match the navigator names used in SetRelatedEntityProperty and
			// GetRelationsForField. Renaming one means renaming all three.
			toReturn.Add("CrewPlanningPool", _crewPlanningPool);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewPool_", _crewPool_);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Department", _department);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPlanningPoolVesselApprovals", _crewPlanningPoolVesselApprovals);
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
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdRecruitment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrActiveFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrActiveTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrApprovalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrIsEnabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		#region Custom Property Hashtables
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		#endregion
		
		#region Custom Properties Hashtables per field
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		#endregion

		#region CrewPlanningPool relation type specific routines

		
		#region DesetupSyncCrewPlanningPool

		/// <summary>Removes the sync logic for member _crewPlanningPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPlanningPool(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CrewPlanningPoolVesselRules" is the collection name on the parent side. It must
			// match the navigator there, or the parent keeps a stale reference.
			base.PerformDesetupSyncRelatedEntity( _crewPlanningPool, new PropertyChangedEventHandler( OnCrewPlanningPoolPropertyChanged ), "CrewPlanningPool", StaticCrewPlanningPoolVesselRuleRelations.CrewPlanningPoolEntityUsingPopIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.PopId } );		
			_crewPlanningPool = null;
		}

		/// <summary>setups the sync logic for member _crewPlanningPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPlanningPool(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so no detach or reattach happens.
			// Comparison is by reference, not by key.
			if(_crewPlanningPool!=relatedEntity)
			{		
				// The old parent is detached first, with its FK reset and the parent notified, so
				// it drops this rule from its own collection before the new one is attached.
				DesetupSyncCrewPlanningPool(true, true);
				_crewPlanningPool = (CrewPlanningPoolEntity)relatedEntity;
				// The new parent is attached with a property change handler. The handler has no
				// cases, so changes on the parent have no effect here.
				base.PerformSetupSyncRelatedEntity( _crewPlanningPool, new PropertyChangedEventHandler( OnCrewPlanningPoolPropertyChanged ), "CrewPlanningPool", StaticCrewPlanningPoolVesselRuleRelations.CrewPlanningPoolEntityUsingPopIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewPlanningPool set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewPlanningPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region CrewPool relation type specific routines

		
		#region DesetupSyncCrewPool

		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewPlanningPoolVesselRuleRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.CplId } );		
			_crewPool = null;
		}

		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewPlanningPoolVesselRuleRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewPool set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region CrewPool_ relation type specific routines

		
		#region DesetupSyncCrewPool_

		/// <summary>Removes the sync logic for member _crewPool_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses "CrewPlanningPoolVesselRules_" on the CrewPool side. That keeps
			// it apart from the CplId relation, which points at the same CrewPool table.
			base.PerformDesetupSyncRelatedEntity( _crewPool_, new PropertyChangedEventHandler( OnCrewPool_PropertyChanged ), "CrewPool_", StaticCrewPlanningPoolVesselRuleRelations.CrewPoolEntityUsingCplIdRecruitmentStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules_", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment } );		
			_crewPool_ = null;
		}

		/// <summary>setups the sync logic for member _crewPool_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool_(IEntityCore relatedEntity)
		{
			if(_crewPool_!=relatedEntity)
			{		
				DesetupSyncCrewPool_(true, true);
				_crewPool_ = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool_, new PropertyChangedEventHandler( OnCrewPool_PropertyChanged ), "CrewPool_", StaticCrewPlanningPoolVesselRuleRelations.CrewPoolEntityUsingCplIdRecruitmentStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewPool_ set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewPool_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region CrewRank relation type specific routines

		
		#region DesetupSyncCrewRank

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewPlanningPoolVesselRuleRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.RnkId } );		
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewPlanningPoolVesselRuleRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewRank set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region CrewRankCategory relation type specific routines

		
		#region DesetupSyncCrewRankCategory

		/// <summary>Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticCrewPlanningPoolVesselRuleRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}

		/// <summary>setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticCrewPlanningPoolVesselRuleRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewRankCategory set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewRankCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region CrewVesselList relation type specific routines

		
		#region DesetupSyncCrewVesselList

		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewPlanningPoolVesselRuleRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.SvlId } );		
			_crewVesselList = null;
		}

		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewPlanningPoolVesselRuleRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _crewVesselList set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region Department relation type specific routines

		
		#region DesetupSyncDepartment

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticCrewPlanningPoolVesselRuleRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.DepId } );		
			_department = null;
		}

		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticCrewPlanningPoolVesselRuleRelations.DepartmentEntityUsingDepIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _department set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		#region Vessel relation type specific routines

		
		#region DesetupSyncVessel

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewPlanningPoolVesselRuleRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselRules", resetFKFields, new int[] { (int)CrewPlanningPoolVesselRuleFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewPlanningPoolVesselRuleRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are required to get the related entity of member _vessel set up correctly using
		/// an FK value.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments of the event.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningPoolVesselRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh set is created, which is the
			// case for every constructor except the fields one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs inside InitClassMembers, after Fields and Validator are
			// set, so injected code can rely on both.
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Static Relation Part

		/// <summary>Gets the relations object which holds all relations this entity can have.</summary>
		public static CrewPlanningPoolVesselRuleRelations Relations { get { return new CrewPlanningPoolVesselRuleRelations(); } }
		

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity(ies) of type 'CrewPlanningPoolVesselApprovalEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselApprovals { get { return new PrefetchPathElement2(new EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselApprovalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselApprovals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, 0, null, null, null, null, "CrewPlanningPoolVesselApprovals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewPlanningPoolEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPool { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolEntity, 0, null, null, null, null, "CrewPlanningPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewPoolEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewPoolEntity' using relation 'CrewPlanningPoolVesselRule_.CplIdRecruitment - CrewPool.CplId (many-to-one)' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewRankEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewRankCategoryEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'CrewVesselListEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'DepartmentEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path element which can be used to eager fetch the related entity of type 'VesselEntity' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {get { return FieldsCustomProperties; } }
		

		/// <summary>Gets the hashtable with the Custom properties for this Entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType {get { return CustomProperties; } }
		/// <summary>Gets / sets the value of the CcaId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."CcaId".<br/>Character string</remarks>
		public virtual System.String CcaId
		{
			// String properties pass true, so the runtime may return the type default instead of
			// null. The nullable value properties below pass false, so null stays visible to
			// callers.
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CcaId, value); }
		}

		/// <summary>Gets / sets the value of the CplId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."CplId".<br/>Character string</remarks>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CplId, value); }
		}

		/// <summary>Gets / sets the value of the CplIdRecruitment property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."CplIdRecruitment".<br/>Character string</remarks>
		public virtual System.String CplIdRecruitment
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment, value); }
		}

		/// <summary>Gets / sets the value of the DepId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."DepId".<br/>Character string</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.DepId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.DepId, value); }
		}

		/// <summary>Gets / sets the value of the PopId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PopId".<br/>Character string</remarks>
		public virtual System.String PopId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PopId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PopId, value); }
		}

		/// <summary>Gets / sets the value of the PvrActiveFrom property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrActiveFrom".<br/>DateTime</remarks>
		public virtual Nullable<System.DateTime> PvrActiveFrom
		{
			// PvrActiveFrom and PvrActiveTo are both nullable, and nothing in this class checks
			// that From comes before To.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveFrom, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveFrom, value); }
		}

		/// <summary>Gets / sets the value of the PvrActiveTo property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrActiveTo".<br/>DateTime</remarks>
		public virtual Nullable<System.DateTime> PvrActiveTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveTo, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveTo, value); }
		}

		/// <summary>Gets / sets the value of the PvrApprovalType property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrApprovalType".<br/>Int</remarks>
		public virtual Nullable<System.Int32> PvrApprovalType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovalType, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovalType, value); }
		}

		/// <summary>Gets / sets the value of the PvrApprovedBy property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrApprovedBy".<br/>Int</remarks>
		public virtual Nullable<System.Int32> PvrApprovedBy
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovedBy, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovedBy, value); }
		}

		/// <summary>Gets / sets the value of the PvrCancelled property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrCancelled".<br/>1 Byte</remarks>
		public virtual Nullable<System.Boolean> PvrCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCancelled, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCancelled, value); }
		}

		/// <summary>Gets / sets the value of the PvrCreatedBy property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrCreatedBy".<br/>Character string</remarks>
		public virtual System.String PvrCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PvrCreatedOn property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrCreatedOn".<br/>DateTime</remarks>
		public virtual Nullable<System.DateTime> PvrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PvrId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrId".<br/>Character string</remarks>
		public virtual System.String PvrId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrId, value); }
		}

		/// <summary>Gets / sets the value of the PvrIsEnabled property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrIsEnabled".<br/>1 Byte</remarks>
		public virtual Nullable<System.Boolean> PvrIsEnabled
		{
			// This is a nullable bool, so checks for "enabled" have to decide what null means. The
			// same holds for PvrCancelled.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrIsEnabled, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrIsEnabled, value); }
		}

		/// <summary>Gets / sets the value of the PvrNotes property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrNotes".<br/>Arbitrarily long Character String</remarks>
		public virtual System.String PvrNotes
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrNotes, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrNotes, value); }
		}

		/// <summary>Gets / sets the value of the PvrUpdatedBy property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrUpdatedBy".<br/>Character string</remarks>
		public virtual System.String PvrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PvrUpdatedOn property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."PvrUpdatedOn".<br/>DateTime</remarks>
		public virtual Nullable<System.DateTime> PvrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the RnkId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."RnkId".<br/>Character string</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."Rowguid".<br/>UniqueIdentifier</remarks>
		public virtual System.Guid Rowguid
		{
			// True is needed here, because unboxing null to the non-nullable Guid would throw when
			// Rowguid has not been set.
			get { return (System.Guid)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the RuleType property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."RuleType".<br/>Int</remarks>
		public virtual Nullable<System.Int32> RuleType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.RuleType, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.RuleType, value); }
		}

		/// <summary>Gets / sets the value of the SvlId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."SvlId".<br/>Character string</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.SvlId, value); }
		}

		/// <summary>Gets / sets the value of the VesId property of the Entity CrewPlanningPoolVesselRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRule"."VesId".<br/>Character string</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleFieldIndex.VesId, value); }
		}

		/// <summary>Gets a collection of related entities of type 'CrewPlanningPoolVesselApprovalEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselApprovalEntity))]
		public virtual EntityCollection<CrewPlanningPoolVesselApprovalEntity> CrewPlanningPoolVesselApprovals { get { return this.GetOrCreateEntityCollection<CrewPlanningPoolVesselApprovalEntity, CrewPlanningPoolVesselApprovalEntityFactory>("CrewPlanningPoolVesselRule", true, false, ref _crewPlanningPoolVesselApprovals); } }
		/// <summary>Gets the CrewPlanningPoolEntity object this entity has an m:1 relation with, through the relation 'CrewPlanningPoolVesselRule_.PopId - CrewPlanningPool.PopId (many-to-one)'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewPlanningPoolEntity CrewPlanningPool
		{
			get { return _crewPlanningPool; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic.
				// The other side of the graph is still being rebuilt at that point and must not be
				// notified.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPlanningPool(value);
				}
				else
				{
					// Outside deserialization the base navigator updates both sides and the FK.
					// Assigning null detaches the current parent.
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "CrewPlanningPool", _crewPlanningPool, true);
				}
			}
		}
		/// <summary>Gets the CrewPoolEntity object this entity has an m:1 relation with, through the relation 'CrewPlanningPoolVesselRule_.CplId - CrewPool.CplId (many-to-one)'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "CrewPool", _crewPool, true);
				}
			}
		}
		/// <summary>Gets the CrewPoolEntity object this entity has an m:1 relation with, through the relation 'CrewPlanningPoolVesselRule_.CplIdRecruitment - CrewPool.CplId (many-to-one)'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool_
		{
			get { return _crewPool_; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool_(value);
				}
				else
				{
					// The trailing underscore in both names selects the CplIdRecruitment relation.
					// Using the CplId names would attach the pool to the wrong foreign key.
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules_", "CrewPool_", _crewPool_, true);
				}
			}
		}
		/// <summary>Gets the CrewRankEntity object this entity has an m:1 relation with, through the relation 'CrewRank_CrewPlanningPoolVesselRule'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "CrewRank", _crewRank, true);
				}
			}
		}
		/// <summary>Gets the CrewRankCategoryEntity object this entity has an m:1 relation with, through the relation 'CrewRankCategory_CrewPlanningPoolVesselRule'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}
		/// <summary>Gets the CrewVesselListEntity object this entity has an m:1 relation with, through the relation 'CrewVesselList_CrewPlanningPoolVesselRule'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "CrewVesselList", _crewVesselList, true);
				}
			}
		}
		/// <summary>Gets the DepartmentEntity object this entity has an m:1 relation with, through the relation 'Department_CrewPlanningPoolVesselRule'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "Department", _department, true);
				}
			}
		}
		/// <summary>Gets the VesselEntity object this entity has an m:1 relation with, through the relation 'Vessel_CrewPlanningPoolVesselRule'.<br/><br/>Get/set.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselRules", "Vessel", _vessel, true);
				}
			}
		}
	

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets the type of the entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity; } }

		#endregion

		/// <summary>
		/// Do any additional configuration that is needed after this entity has been initialized and configured
		/// </summary>
		protected override void OnInitialized()
		{
			// The base runs first, so it finishes before any code added after it.
			base.OnInitialized();
		
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		#region IValidatableEntity Implementation

		/// <summary>
		/// Occurs when the validation state of this entity is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this entity contains valid data.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change. Setting the same value twice raises it
				// once, and repeated failed validations raise nothing after the first.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// The event is raised on the calling thread, and a missing subscriber is
						// allowed.
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Performs validation of this entity.
		/// </summary>
		/// <returns>false if the entity is not valid.</returns>
		public bool ValidateThis()
		{
			// Each key is used as both the field name for the error and the property name for the
			// change notification, so a key must match a property name exactly. With no rules
			// registered, the result depends only on errors already recorded.
			foreach (var ap in _validationRules)
			{
				// Rules run in dictionary order, and each rule runs on every validation, so rules
				// should be cheap and free of side effects.
				var r = ap.Value();
				// A rule that returns null or empty adds nothing. It also does not clear an error
				// already recorded for that key, so a field fixed since the last run can still
				// block the save.
				if (!string.IsNullOrEmpty(r))
				{
					// The third argument is false, matching SetRelatedEntityFieldError. The
					// notification that follows lets bound views show the new error.
					SetEntityFieldError(ap.Key, r, false);
					OnPropertyChanged (ap.Key);
				}
      }
			// Validity counts every recorded field error, not only those found by the loop above.
			// An error recorded earlier through SetRelatedEntityFieldError, or one left from an
			// earlier run, keeps the entity invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region IAuditable Implementation

		private void SetAuditFields()
		{
			// This needs a service locator configured with IContextUserService before the first
			// save that stamps audit fields. Without one, the save fails here, before validation.
			var userContextSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by the end of their names, not by index. PvrCreatedBy,
			// PvrCreatedOn, PvrUpdatedBy and PvrUpdatedOn match, and any field renamed away from
			// these endings stops being stamped.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Creator fields are stamped only on insert, so an update keeps the original
				// creator and creation time.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field as the caller set it, rather than writing
					// null over it.
					if (userContextSvc.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContextSvc.GetCurrentUser().UserId;
				}

				// DateTime.Now is local server time, not UTC. Both the created and updated stamps
				// in one save come from separate clock reads.
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updater fields are stamped on every save, inserts included, so a new row has its
				// updated values equal to its created values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextSvc.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContextSvc.GetCurrentUser().UserId;
				}

				// As with CreatedOn, this is local time, read again for each matching field.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		#endregion

		#region Nested Type -- static class with standard fieldnames MemberNames

		///<summary>Static class which is used for providing Standard Field names in a typesafe manner </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPlanningPool</summary>
			public static readonly string CrewPlanningPool = "CrewPlanningPool";
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name CrewPool_</summary>
			public static readonly string CrewPool_ = "CrewPool_";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewRankCategory</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPlanningPoolVesselApprovals</summary>
			public static readonly string CrewPlanningPoolVesselApprovals = "CrewPlanningPoolVesselApprovals";

		}
		#endregion
		
		#region Custom Properties <<Can be moved to another file>>

		/// <summary>
		/// Allows the setting of values in the entity's fields bypassing the automatic mechanism to prevent overwriting with user's details and/or date			
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Fills the audit fields, validates the entity and generates a primary key where needed before this entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// The bypass skips only the audit stamping. Validation and key generation below still
			// run, so a caller that sets the audit values itself still gets both.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// Validation runs after the audit fields are filled, so rules see the final CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. It runs before the key is generated, so
			// on a new entity a rule that reads PvrId sees null unless the caller supplied one.
			if (ValidateThis() == false)
			{
				StringBuilder validationResult = new StringBuilder();
				// If the entity is invalid but the error dictionary is null, the exception still
				// carries the heading with an empty list of errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						validationResult.Append(System.Environment.NewLine);
						validationResult.Append(kvp.Value);
					}
				}

				// Nothing is written when this throws. Each recorded error gets its own line after
				// the fixed heading. For example, two field errors give the heading, a newline,
				// then one line for each error.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine
					+ validationResult.ToString(), this);
			}

			// Automatically generate primary keys using the IPrimaryKeyGenerator service
			if (this.IsNew)
			{
				// Only an entity with a single primary key column of type string qualifies. PvrId
				// is a string, so this entity passes both checks.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// only apply where the primary key is currently NULL to enable testing with specified pk
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// This is resolved only when a key is actually needed. A missing
							// registration therefore fails only inserts that have a null PvrId.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator service decides whether this entity takes a generated
							// key. If it declines, PvrId stays null and the save goes on without a
							// value from this method.
							if (pkSvc.IsEvraToStandardIdentifier(this))
							{
								string pk = pkSvc.GeneratePrimaryKey(this);
								// The key is written into the field just before the save, after
								// validation has passed, so the value the save uses comes from
								// here.
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the error message for a specific field. Handles the overwriting of any previous error message on the same property, and raises
		/// a property changed event if the new error message is different to the old error
		/// </summary>
		/// <param name="fieldname">Name of the field with the error message</param>
		/// <param name="result">Error message to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This goes through the same error store as ValidateThis, so an error set here makes
			// the next ValidateThis, and therefore the next save, fail until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion  
}
}
