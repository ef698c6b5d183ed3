using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vestype'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	public class VestypeEntity : CommonEntityBase

	{
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EntityCollection<BudgetCrwAssumpComplementDetEntity> _budgetCrwAssumpComplementDets;
		private EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> _budgetCrwAssumpFixedInvoicesDets;
		private EntityCollection<BudgetSfMappingVesTypeEntity> _budgetSfMappingVesTypes;
		private EntityCollection<CrewIncompatibleVesselTypeEntity> _crewIncompatibleVesselTypes;
		private EntityCollection<CrewPreviousExperienceEntity> _crewPreviousExperiences;
		private EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> _vesDrillCampaignVesTypeFleetMappings;
		private EntityCollection<InspectionTypeVesselTypeMappingEntity> _inspectionTypeVesselTypeMappings;
		private EntityCollection<QuestionVesTypeMappingEntity> _questionVesTypeMappings;
		private EntityCollection<VESInspectionTypeRestrictionEntity> _vESInspectionTypeRestrictions;
		private EntityCollection<VPQVesTypeQuestionMappingEntity> _vPQVesTypeQuestionMappings;
		private EntityCollection<VesselEntity> _vessel;
		private EntityCollection<VesselCertificateMasterTypeRelationEntity> _vesselCertificateMasterTypeRelations;
		private EntityCollection<VesselCertificateRestrictionEntity> _vesselCertificateRestrictions;
		private EntityCollection<VesselGenTypeCargoMappingEntity> _vesselGenTypeCargoMappings;
		private EntityCollection<VesTypeMappingEntity> _vesTypeMappings;
		private EntityCollection<MarineVesselTypeMappingEntity> _marineVesselTypeMappings;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VesselTypeGroupEntity _vesselTypeGroup;
		private VesselWageGroupTypeEntity _vesselWageGroupType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VestypeEntity() {
			// The dictionaries are filled once per AppDomain, before any instance exists, so the
			// instance properties that read them never see null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> All names of relations to other entities, as they are defined in the VestypeEntity, using the key as the name of the relation. This can be used for relation query construction.</summary>
		public static VestypeRelations Relations
		{
			// A new relations object is created on every access, so callers never share mutable
			// relation instances.
			get { return new VestypeRelations(); }
		}

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>1:1 relations have their key fields already present in the CustomProperties (and FieldInfo objects). </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> All relations of the VestypeEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VestypeRelations().GetAllRelations();
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetBidRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this entity's current VtyId. While the key is still null on a
			// new entity, it matches by a null value rather than by a real key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpComplementDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpComplementDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpComplementDetFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpFixedInvoicesDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesDetFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetSfMappingVesType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingVesTypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewIncompatibleVesselType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleVesselTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleVesselTypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewPreviousExperience' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPreviousExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPreviousExperienceFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewRequirement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesDrillCampaignVesTypeFleetMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignVesTypeFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignVesTypeFleetMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionTypeVesselTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeVesselTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeVesselTypeMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'QuestionVesTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionVesTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(QuestionVesTypeMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VESInspectionTypeRestriction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESInspectionTypeRestrictions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESInspectionTypeRestrictionFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VPQVesTypeQuestionMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVPQVesTypeQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VPQVesTypeQuestionMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselCertificateMasterTypeRelation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateMasterTypeRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateMasterTypeRelationFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselCertificateRestriction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateRestrictions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateRestrictionFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselGenTypeCargoMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGenTypeCargoMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGenTypeCargoMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesTypeMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MarineVesselTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMarineVesselTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MarineVesselTypeMappingFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselGeneralType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Many-to-one lookup: the parent's VgtId is compared with this entity's VtyGenType,
			// not with VtyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VtyGenType));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselTypeGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Many-to-one lookup on VtgId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeGroupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselWageGroupType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Many-to-one lookup on VwgId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls do not build new factory
			// instances.
			return EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first. GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue must dequeue in exactly this order; adding,
			// removing or reordering a line here without the same change there would put a
			// collection into the wrong field and fail at the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetBidRequests);
			collectionsQueue.Enqueue(this._budgetCrwAssumpComplementDets);
			collectionsQueue.Enqueue(this._budgetCrwAssumpFixedInvoicesDets);
			collectionsQueue.Enqueue(this._budgetSfMappingVesTypes);
			collectionsQueue.Enqueue(this._crewIncompatibleVesselTypes);
			collectionsQueue.Enqueue(this._crewPreviousExperiences);
			collectionsQueue.Enqueue(this._crewRequirements);
			collectionsQueue.Enqueue(this._crewServiceDetails);
			collectionsQueue.Enqueue(this._vesDrillCampaignVesTypeFleetMappings);
			collectionsQueue.Enqueue(this._inspectionTypeVesselTypeMappings);
			collectionsQueue.Enqueue(this._questionVesTypeMappings);
			collectionsQueue.Enqueue(this._vESInspectionTypeRestrictions);
			collectionsQueue.Enqueue(this._vPQVesTypeQuestionMappings);
			collectionsQueue.Enqueue(this._vessel);
			collectionsQueue.Enqueue(this._vesselCertificateMasterTypeRelations);
			collectionsQueue.Enqueue(this._vesselCertificateRestrictions);
			collectionsQueue.Enqueue(this._vesselGenTypeCargoMappings);
			collectionsQueue.Enqueue(this._vesTypeMappings);
			collectionsQueue.Enqueue(this._marineVesselTypeMappings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The dequeue order must match AddToMemberEntityCollectionsQueue one for one, with the
			// base class first. Each cast throws if the order drifts.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpComplementDets = (EntityCollection<BudgetCrwAssumpComplementDetEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingVesTypes = (EntityCollection<BudgetSfMappingVesTypeEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleVesselTypes = (EntityCollection<CrewIncompatibleVesselTypeEntity>)collectionsQueue.Dequeue();
			this._crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>)collectionsQueue.Dequeue();
			this._crewRequirements = (EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._vesDrillCampaignVesTypeFleetMappings = (EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)collectionsQueue.Dequeue();
			this._inspectionTypeVesselTypeMappings = (EntityCollection<InspectionTypeVesselTypeMappingEntity>)collectionsQueue.Dequeue();
			this._questionVesTypeMappings = (EntityCollection<QuestionVesTypeMappingEntity>)collectionsQueue.Dequeue();
			this._vESInspectionTypeRestrictions = (EntityCollection<VESInspectionTypeRestrictionEntity>)collectionsQueue.Dequeue();
			this._vPQVesTypeQuestionMappings = (EntityCollection<VPQVesTypeQuestionMappingEntity>)collectionsQueue.Dequeue();
			this._vessel = (EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._vesselCertificateMasterTypeRelations = (EntityCollection<VesselCertificateMasterTypeRelationEntity>)collectionsQueue.Dequeue();
			this._vesselCertificateRestrictions = (EntityCollection<VesselCertificateRestrictionEntity>)collectionsQueue.Dequeue();
			this._vesselGenTypeCargoMappings = (EntityCollection<VesselGenTypeCargoMappingEntity>)collectionsQueue.Dequeue();
			this._vesTypeMappings = (EntityCollection<VesTypeMappingEntity>)collectionsQueue.Dequeue();
			this._marineVesselTypeMappings = (EntityCollection<MarineVesselTypeMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as its field is non-null, even if it holds
			// no entities. Reading a collection property is enough to make this return true.
			bool toReturn = false;
			toReturn |= (this._budgetBidRequests != null);
			toReturn |= (this._budgetCrwAssumpComplementDets != null);
			toReturn |= (this._budgetCrwAssumpFixedInvoicesDets != null);
			toReturn |= (this._budgetSfMappingVesTypes != null);
			toReturn |= (this._crewIncompatibleVesselTypes != null);
			toReturn |= (this._crewPreviousExperiences != null);
			toReturn |= (this._crewRequirements != null);
			toReturn |= (this._crewServiceDetails != null);
			toReturn |= (this._vesDrillCampaignVesTypeFleetMappings != null);
			toReturn |= (this._inspectionTypeVesselTypeMappings != null);
			toReturn |= (this._questionVesTypeMappings != null);
			toReturn |= (this._vESInspectionTypeRestrictions != null);
			toReturn |= (this._vPQVesTypeQuestionMappings != null);
			toReturn |= (this._vessel != null);
			toReturn |= (this._vesselCertificateMasterTypeRelations != null);
			toReturn |= (this._vesselCertificateRestrictions != null);
			toReturn |= (this._vesselGenTypeCargoMappings != null);
			toReturn |= (this._vesTypeMappings != null);
			toReturn |= (this._marineVesselTypeMappings != null);
			// The base class is asked as well, so inherited collections also count.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base class consumes its flags from requiredQueue first. Each following flag
			// decides, in the same fixed order as the other queue methods, whether an empty
			// collection or null is queued.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpComplementDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpComplementDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingVesTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleVesselTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPreviousExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselGenTypeCargoMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselGenTypeCargoMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MarineVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every relation gets a key even when its value is null. The key names match the
			// switch cases in SetRelatedEntityProperty and GetRelationsForField.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("VesselTypeGroup", _vesselTypeGroup);
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetCrwAssumpComplementDets", _budgetCrwAssumpComplementDets);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesDets", _budgetCrwAssumpFixedInvoicesDets);
			toReturn.Add("BudgetSfMappingVesTypes", _budgetSfMappingVesTypes);
			toReturn.Add("CrewIncompatibleVesselTypes", _crewIncompatibleVesselTypes);
			toReturn.Add("CrewPreviousExperiences", _crewPreviousExperiences);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("VesDrillCampaignVesTypeFleetMappings", _vesDrillCampaignVesTypeFleetMappings);
			toReturn.Add("InspectionTypeVesselTypeMappings", _inspectionTypeVesselTypeMappings);
			toReturn.Add("QuestionVesTypeMappings", _questionVesTypeMappings);
			toReturn.Add("VESInspectionTypeRestrictions", _vESInspectionTypeRestrictions);
			toReturn.Add("VPQVesTypeQuestionMappings", _vPQVesTypeQuestionMappings);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselCertificateMasterTypeRelations", _vesselCertificateMasterTypeRelations);
			toReturn.Add("VesselCertificateRestrictions", _vesselCertificateRestrictions);
			toReturn.Add("VesselGenTypeCargoMappings", _vesselGenTypeCargoMappings);
			toReturn.Add("VesTypeMappings", _vesTypeMappings);
			toReturn.Add("MarineVesselTypeMappings", _marineVesselTypeMappings);
			return toReturn;
		}


		/// <summary> CTor</summary>
		/// <remarks>The Entity will be initialized and will be marked as new.</remarks>
		public VestypeEntity() : base("VestypeEntity")
		{
			// With no fields given, a fresh field set is created and the entity starts as new.
			InitClassEmpty(null, null);
		}



		/// <summary> CTor</summary>
		/// <remarks>The Entity will be initialized and will be marked as new.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VestypeEntity(IEntityFields2 fields) : base("VestypeEntity")
		{
			// When the fields argument is null, a fresh field set is created instead, as in
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VestypeEntity</param>
		public VestypeEntity(IValidator validator) : base("VestypeEntity")
		{
			InitClassEmpty(validator, null);
		}

				

		/// <summary> CTor for fetching an entity</summary>
		public VestypeEntity(System.String vtyId) : base("VestypeEntity")
		{
			// The key is set after initialization so that it is a normal field change on a fully
			// built entity. The entity is still new until a fetch fills it.
			InitClassEmpty(null, null);
			this.VtyId = vtyId;
		}

		/// <summary> CTor for fetching an entity, it will use the given validator</summary>
		public VestypeEntity(System.String vtyId, IValidator validator) : base("VestypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VtyId = vtyId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <remarks>Used for runtime serialization</remarks>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VestypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized entity starts with an empty rule set. Validation rules are not part
			// of the serialized state.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode none of the member fields below are read. The base
			// constructor and the Fast path are then responsible for the related data, and
			// FixupDeserialization is not called here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These names must match the keys written in GetObjectData exactly. A missing or
				// renamed key makes GetValue throw.
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				_budgetCrwAssumpComplementDets = (EntityCollection<BudgetCrwAssumpComplementDetEntity>)info.GetValue("_budgetCrwAssumpComplementDets", typeof(EntityCollection<BudgetCrwAssumpComplementDetEntity>));
				_budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesDets", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>));
				_budgetSfMappingVesTypes = (EntityCollection<BudgetSfMappingVesTypeEntity>)info.GetValue("_budgetSfMappingVesTypes", typeof(EntityCollection<BudgetSfMappingVesTypeEntity>));
				_crewIncompatibleVesselTypes = (EntityCollection<CrewIncompatibleVesselTypeEntity>)info.GetValue("_crewIncompatibleVesselTypes", typeof(EntityCollection<CrewIncompatibleVesselTypeEntity>));
				_crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>)info.GetValue("_crewPreviousExperiences", typeof(EntityCollection<CrewPreviousExperienceEntity>));
				_crewRequirements = (EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EntityCollection<CrewRequirementEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_vesDrillCampaignVesTypeFleetMappings = (EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)info.GetValue("_vesDrillCampaignVesTypeFleetMappings", typeof(EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>));
				_inspectionTypeVesselTypeMappings = (EntityCollection<InspectionTypeVesselTypeMappingEntity>)info.GetValue("_inspectionTypeVesselTypeMappings", typeof(EntityCollection<InspectionTypeVesselTypeMappingEntity>));
				_questionVesTypeMappings = (EntityCollection<QuestionVesTypeMappingEntity>)info.GetValue("_questionVesTypeMappings", typeof(EntityCollection<QuestionVesTypeMappingEntity>));
				_vESInspectionTypeRestrictions = (EntityCollection<VESInspectionTypeRestrictionEntity>)info.GetValue("_vESInspectionTypeRestrictions", typeof(EntityCollection<VESInspectionTypeRestrictionEntity>));
				_vPQVesTypeQuestionMappings = (EntityCollection<VPQVesTypeQuestionMappingEntity>)info.GetValue("_vPQVesTypeQuestionMappings", typeof(EntityCollection<VPQVesTypeQuestionMappingEntity>));
				_vessel = (EntityCollection<VesselEntity>)info.GetValue("_vessel", typeof(EntityCollection<VesselEntity>));
				_vesselCertificateMasterTypeRelations = (EntityCollection<VesselCertificateMasterTypeRelationEntity>)info.GetValue("_vesselCertificateMasterTypeRelations", typeof(EntityCollection<VesselCertificateMasterTypeRelationEntity>));
				_vesselCertificateRestrictions = (EntityCollection<VesselCertificateRestrictionEntity>)info.GetValue("_vesselCertificateRestrictions", typeof(EntityCollection<VesselCertificateRestrictionEntity>));
				_vesselGenTypeCargoMappings = (EntityCollection<VesselGenTypeCargoMappingEntity>)info.GetValue("_vesselGenTypeCargoMappings", typeof(EntityCollection<VesselGenTypeCargoMappingEntity>));
				_vesTypeMappings = (EntityCollection<VesTypeMappingEntity>)info.GetValue("_vesTypeMappings", typeof(EntityCollection<VesTypeMappingEntity>));
				_marineVesselTypeMappings = (EntityCollection<MarineVesselTypeMappingEntity>)info.GetValue("_marineVesselTypeMappings", typeof(EntityCollection<MarineVesselTypeMappingEntity>));
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				// A deserialized related entity gets its AfterSave handler attached again, because
				// event handlers are not serialized. Null is checked because GetObjectData writes
				// null for these when the entity was marked for deletion.
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTypeGroup = (VesselTypeGroupEntity)info.GetValue("_vesselTypeGroup", typeof(VesselTypeGroupEntity));
				if(_vesselTypeGroup!=null)
				{
					_vesselTypeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselWageGroupType = (VesselWageGroupTypeEntity)info.GetValue("_vesselWageGroupType", typeof(VesselWageGroupTypeEntity));
				if(_vesselWageGroupType!=null)
				{
					_vesselWageGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all related members are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by DAO classes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "VesselTypeGroup":
					this.VesselTypeGroup = (VesselTypeGroupEntity)entity;
					break;
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetCrwAssumpComplementDets":
					this.BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)entity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)entity);
					break;
				case "BudgetSfMappingVesTypes":
					this.BudgetSfMappingVesTypes.Add((BudgetSfMappingVesTypeEntity)entity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)entity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)entity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)entity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)entity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)entity);
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)entity);
					break;
				case "Vessel":
					this.Vessel.Add((VesselEntity)entity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)entity);
					break;
				case "VesselCertificateRestrictions":
					this.VesselCertificateRestrictions.Add((VesselCertificateRestrictionEntity)entity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)entity);
					break;
				case "VesTypeMappings":
					this.VesTypeMappings.Add((VesTypeMappingEntity)entity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)entity);
					break;
				// Names not listed here go to OnSetRelatedEntityProperty, so a related property
				// added elsewhere can still be set.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field name, which holds a relation to a foreign key. Used by prefetch logic. The method only returns
		/// relations for foreign key fields.</summary>
		/// <param name="fieldName">Name of the field to collect the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a particular field name, which holds a relation to a foreign key. Used by internal fetch logic. The method only returns
		/// relations of the field as defined in the element tree, which might not match the mapping of the fields to table columns. The method only returns
		/// relations for foreign key fields.</summary>
		/// <param name="fieldName">Name of the field to collect the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than throwing. The PrefetchPath
			// properties index [0] on it, so they rely on the names matching the cases below.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselGeneralType":
					toReturn.Add(Relations.VesselGeneralTypeEntityUsingVtyGenType);
					break;
				case "VesselTypeGroup":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVtgId);
					break;
				case "VesselWageGroupType":
					toReturn.Add(Relations.VesselWageGroupTypeEntityUsingVwgId);
					break;
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingVtyId);
					break;
				case "BudgetCrwAssumpComplementDets":
					toReturn.Add(Relations.BudgetCrwAssumpComplementDetEntityUsingVtyId);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					toReturn.Add(Relations.BudgetCrwAssumpFixedInvoicesDetEntityUsingVtyId);
					break;
				case "BudgetSfMappingVesTypes":
					toReturn.Add(Relations.BudgetSfMappingVesTypeEntityUsingVtyId);
					break;
				case "CrewIncompatibleVesselTypes":
					toReturn.Add(Relations.CrewIncompatibleVesselTypeEntityUsingVtyId);
					break;
				case "CrewPreviousExperiences":
					toReturn.Add(Relations.CrewPreviousExperienceEntityUsingVtyId);
					break;
				case "CrewRequirements":
					toReturn.Add(Relations.CrewRequirementEntityUsingVtyId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingVtyId);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					toReturn.Add(Relations.VesDrillCampaignVesTypeFleetMappingEntityUsingVtyId);
					break;
				case "InspectionTypeVesselTypeMappings":
					toReturn.Add(Relations.InspectionTypeVesselTypeMappingEntityUsingVtyId);
					break;
				case "QuestionVesTypeMappings":
					toReturn.Add(Relations.QuestionVesTypeMappingEntityUsingVtyId);
					break;
				case "VESInspectionTypeRestrictions":
					toReturn.Add(Relations.VESInspectionTypeRestrictionEntityUsingVtyId);
					break;
				case "VPQVesTypeQuestionMappings":
					toReturn.Add(Relations.VPQVesTypeQuestionMappingEntityUsingVtyId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVtyId);
					break;
				case "VesselCertificateMasterTypeRelations":
					toReturn.Add(Relations.VesselCertificateMasterTypeRelationEntityUsingVtyId);
					break;
				case "VesselCertificateRestrictions":
					toReturn.Add(Relations.VesselCertificateRestrictionEntityUsingVtyId);
					break;
				case "VesselGenTypeCargoMappings":
					toReturn.Add(Relations.VesselGenTypeCargoMappingEntityUsingVtyId);
					break;
				case "VesTypeMappings":
					toReturn.Add(Relations.VesTypeMappingEntityUsingVtyId);
					break;
				case "MarineVesselTypeMappings":
					toReturn.Add(Relations.MarineVesselTypeMappingEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check if this entity is instantly dirty it self, or if some member collections are instantly dirty (that's done by calling PerformDependencyInjection)</summary>
		/// <returns>true if the entity is instantly dirty, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the result comes only from the base
			// class.
			bool toReturn = false;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return toReturn || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation. Is the local field name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single relations go through SetupSync, which releases any previous entity.
			// Collection relations only add, so duplicates depend on the collection's own
			// handling.
			switch(fieldName)
			{
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "VesselTypeGroup":
					SetupSyncVesselTypeGroup(relatedEntity);
					break;
				case "VesselWageGroupType":
					SetupSyncVesselWageGroupType(relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpComplementDets":
					this.BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)relatedEntity);
					break;
				case "BudgetSfMappingVesTypes":
					this.BudgetSfMappingVesTypes.Add((BudgetSfMappingVesTypeEntity)relatedEntity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)relatedEntity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)relatedEntity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)relatedEntity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)relatedEntity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)relatedEntity);
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)relatedEntity);
					break;
				case "Vessel":
					this.Vessel.Add((VesselEntity)relatedEntity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)relatedEntity);
					break;
				case "VesselCertificateRestrictions":
					this.VesselCertificateRestrictions.Add((VesselCertificateRestrictionEntity)relatedEntity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)relatedEntity);
					break;
				case "VesTypeMappings":
					this.VesTypeMappings.Add((VesTypeMappingEntity)relatedEntity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation which should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For the three single relations the FK fields are reset and the other side is not
			// signalled, whatever signalRelatedEntityManyToOne says. For collections the flag is
			// passed through.
			switch(fieldName)
			{
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "VesselTypeGroup":
					DesetupSyncVesselTypeGroup(false, true);
					break;
				case "VesselWageGroupType":
					DesetupSyncVesselWageGroupType(false, true);
					break;
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpComplementDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpComplementDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingVesTypes":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleVesselTypes":
					base.PerformRelatedEntityRemoval(this.CrewIncompatibleVesselTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPreviousExperiences":
					base.PerformRelatedEntityRemoval(this.CrewPreviousExperiences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignVesTypeFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeVesselTypeMappings":
					base.PerformRelatedEntityRemoval(this.InspectionTypeVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionVesTypeMappings":
					base.PerformRelatedEntityRemoval(this.QuestionVesTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESInspectionTypeRestrictions":
					base.PerformRelatedEntityRemoval(this.VESInspectionTypeRestrictions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VPQVesTypeQuestionMappings":
					base.PerformRelatedEntityRemoval(this.VPQVesTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessel":
					base.PerformRelatedEntityRemoval(this.Vessel, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateMasterTypeRelations":
					base.PerformRelatedEntityRemoval(this.VesselCertificateMasterTypeRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateRestrictions":
					base.PerformRelatedEntityRemoval(this.VesselCertificateRestrictions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselGenTypeCargoMappings":
					base.PerformRelatedEntityRemoval(this.VesselGenTypeCargoMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesTypeMappings":
					base.PerformRelatedEntityRemoval(this.VesTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineVesselTypeMappings":
					base.PerformRelatedEntityRemoval(this.MarineVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (via many-to-one or one-to-one relations), including optionally entities they reference themselves.</summary>
		/// <returns>List containing all referenced entities as specified, or in the case for recursion, referenced by referenced entities as well.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty. This entity reports no related entities through this
			// method.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity (via one-to-many relations), including optionally entities they reference themselves.</summary>
		/// <returns>List containing all referenced entities as specified, or in the case for recursion, referenced by referenced entities as well.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three single related entities are returned, with null references skipped.
			// Collections are reported by GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._vesselGeneralType!=null)
			{
				toReturn.Add(this._vesselGeneralType);
			}
			if(this._vesselTypeGroup!=null)
			{
				toReturn.Add(this._vesselTypeGroup);
			}
			if(this._vesselWageGroupType!=null)
			{
				toReturn.Add(this._vesselWageGroupType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections referenced by this entity.</summary>
		/// <returns>List containing all references entity collections as member of this entity, like the OneToMany and ManyToMany related entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The properties are used here, not the fields, so calling this creates every
			// collection and leaves all of them non-null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetCrwAssumpComplementDets);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDets);
			toReturn.Add(this.BudgetSfMappingVesTypes);
			toReturn.Add(this.CrewIncompatibleVesselTypes);
			toReturn.Add(this.CrewPreviousExperiences);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappings);
			toReturn.Add(this.InspectionTypeVesselTypeMappings);
			toReturn.Add(this.QuestionVesTypeMappings);
			toReturn.Add(this.VESInspectionTypeRestrictions);
			toReturn.Add(this.VPQVesTypeQuestionMappings);
			toReturn.Add(this.Vessel);
			toReturn.Add(this.VesselCertificateMasterTypeRelations);
			toReturn.Add(this.VesselCertificateRestrictions);
			toReturn.Add(this.VesselGenTypeCargoMappings);
			toReturn.Add(this.VesTypeMappings);
			toReturn.Add(this.MarineVesselTypeMappings);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' GetObjectData to
		/// persist the entity object.</summary>
		/// <param name="info">Serialization info object to write the serialized data into</param>
		/// <param name="context">Context for the serialization process</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, as is any collection of an entity marked
				// for deletion. After deserialization such a collection is recreated empty on
				// first access through its property.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
				info.AddValue("_budgetCrwAssumpComplementDets", ((_budgetCrwAssumpComplementDets!=null) && (_budgetCrwAssumpComplementDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpComplementDets:null);
				info.AddValue("_budgetCrwAssumpFixedInvoicesDets", ((_budgetCrwAssumpFixedInvoicesDets!=null) && (_budgetCrwAssumpFixedInvoicesDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpFixedInvoicesDets:null);
				info.AddValue("_budgetSfMappingVesTypes", ((_budgetSfMappingVesTypes!=null) && (_budgetSfMappingVesTypes.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingVesTypes:null);
				info.AddValue("_crewIncompatibleVesselTypes", ((_crewIncompatibleVesselTypes!=null) && (_crewIncompatibleVesselTypes.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleVesselTypes:null);
				info.AddValue("_crewPreviousExperiences", ((_crewPreviousExperiences!=null) && (_crewPreviousExperiences.Count>0) && !this.MarkedForDeletion)?_crewPreviousExperiences:null);
				info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion)?_crewRequirements:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_vesDrillCampaignVesTypeFleetMappings", ((_vesDrillCampaignVesTypeFleetMappings!=null) && (_vesDrillCampaignVesTypeFleetMappings.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignVesTypeFleetMappings:null);
				info.AddValue("_inspectionTypeVesselTypeMappings", ((_inspectionTypeVesselTypeMappings!=null) && (_inspectionTypeVesselTypeMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeVesselTypeMappings:null);
				info.AddValue("_questionVesTypeMappings", ((_questionVesTypeMappings!=null) && (_questionVesTypeMappings.Count>0) && !this.MarkedForDeletion)?_questionVesTypeMappings:null);
				info.AddValue("_vESInspectionTypeRestrictions", ((_vESInspectionTypeRestrictions!=null) && (_vESInspectionTypeRestrictions.Count>0) && !this.MarkedForDeletion)?_vESInspectionTypeRestrictions:null);
				info.AddValue("_vPQVesTypeQuestionMappings", ((_vPQVesTypeQuestionMappings!=null) && (_vPQVesTypeQuestionMappings.Count>0) && !this.MarkedForDeletion)?_vPQVesTypeQuestionMappings:null);
				info.AddValue("_vessel", ((_vessel!=null) && (_vessel.Count>0) && !this.MarkedForDeletion)?_vessel:null);
				info.AddValue("_vesselCertificateMasterTypeRelations", ((_vesselCertificateMasterTypeRelations!=null) && (_vesselCertificateMasterTypeRelations.Count>0) && !this.MarkedForDeletion)?_vesselCertificateMasterTypeRelations:null);
				info.AddValue("_vesselCertificateRestrictions", ((_vesselCertificateRestrictions!=null) && (_vesselCertificateRestrictions.Count>0) && !this.MarkedForDeletion)?_vesselCertificateRestrictions:null);
				info.AddValue("_vesselGenTypeCargoMappings", ((_vesselGenTypeCargoMappings!=null) && (_vesselGenTypeCargoMappings.Count>0) && !this.MarkedForDeletion)?_vesselGenTypeCargoMappings:null);
				info.AddValue("_vesTypeMappings", ((_vesTypeMappings!=null) && (_vesTypeMappings.Count>0) && !this.MarkedForDeletion)?_vesTypeMappings:null);
				info.AddValue("_marineVesselTypeMappings", ((_marineVesselTypeMappings!=null) && (_marineVesselTypeMappings.Count>0) && !this.MarkedForDeletion)?_marineVesselTypeMappings:null);
				// Single related entities are dropped from the serialized data when this entity is
				// marked for deletion. Otherwise the reference is written even when it is null.
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vesselTypeGroup", (!this.MarkedForDeletion?_vesselTypeGroup:null));
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
			}
			
			// The base class serializes the field values after the members above, whatever the
			// optimization mode.
			base.GetObjectData(info, context);
		}


		/// <summary>Performs the desync setup when a field is changed which is a foreign key column inside another table. The entity in the referenced field is unset.</summary>
		/// <param name="fieldIndex">The field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field directly drops the matching related entity reference, so the
			// navigator never points to an entity with a different key. The FK value just set is
			// kept, because resetFKFields is false.
			switch((VestypeFieldIndex)fieldIndex)
			{
				case VestypeFieldIndex.VtgId:
					DesetupSyncVesselTypeGroup(true, false);
					break;
				case VestypeFieldIndex.VtyGenType:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VestypeFieldIndex.VwgId:
					DesetupSyncVesselWageGroupType(true, false);
					break;
				default:
					// Any other field goes to the base class, which handles FKs not declared here.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and type subtypes for custom properties. These are used to speed up reflection</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. No custom properties are defined, but a
			// lookup by any of these field names finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VggId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdFormgroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyGenType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyIsApplicableForDaughterCraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyIscontainer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyShortdesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
		}
		#endregion
		


		/// <summary>Creates a new EntityCollection(Of BudgetBidRequestEntity) instance.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			// The collection is created on first access and stored in the field, so reading the
			// property also makes HasPopulatedMemberEntityCollections return true. "Vestype" is
			// the name of the navigator on the related entity that points back to this one.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("Vestype", true, false, ref _budgetBidRequests); }
		}
		/// <summary>Creates a new EntityCollection(Of BudgetCrwAssumpComplementDetEntity) instance.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpComplementDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpComplementDetEntity, BudgetCrwAssumpComplementDetEntityFactory>("Vestype", true, false, ref _budgetCrwAssumpComplementDets); }
		}
		/// <summary>Creates a new EntityCollection(Of BudgetCrwAssumpFixedInvoicesDetEntity) instance.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity, BudgetCrwAssumpFixedInvoicesDetEntityFactory>("Vestype", true, false, ref _budgetCrwAssumpFixedInvoicesDets); }
		}
		/// <summary>Creates a new EntityCollection(Of BudgetSfMappingVesTypeEntity) instance.</summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingVesTypeEntity))]
		public virtual EntityCollection<BudgetSfMappingVesTypeEntity> BudgetSfMappingVesTypes
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingVesTypeEntity, BudgetSfMappingVesTypeEntityFactory>("Vestype", true, false, ref _budgetSfMappingVesTypes); }
		}
		/// <summary>Creates a new EntityCollection(Of CrewIncompatibleVesselTypeEntity) instance.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleVesselTypeEntity))]
		public virtual EntityCollection<CrewIncompatibleVesselTypeEntity> CrewIncompatibleVesselTypes
		{
			get { return GetOrCreateEntityCollection<CrewIncompatibleVesselTypeEntity, CrewIncompatibleVesselTypeEntityFactory>("Vestype", true, false, ref _crewIncompatibleVesselTypes); }
		}
		/// <summary>Creates a new EntityCollection(Of CrewPreviousExperienceEntity) instance.</summary>
		[TypeContainedAttribute(typeof(CrewPreviousExperienceEntity))]
		public virtual EntityCollection<CrewPreviousExperienceEntity> CrewPreviousExperiences
		{
			get { return GetOrCreateEntityCollection<CrewPreviousExperienceEntity, CrewPreviousExperienceEntityFactory>("Vestype", true, false, ref _crewPreviousExperiences); }
		}
		/// <summary>Creates a new EntityCollection(Of CrewRequirementEntity) instance.</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("Vestype", true, false, ref _crewRequirements); }
		}
		/// <summary>Creates a new EntityCollection(Of CrewServiceDetailEntity) instance.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("Vestype", true, false, ref _crewServiceDetails); }
		}
		/// <summary>Creates a new EntityCollection(Of VesDrillCampaignVesTypeFleetMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignVesTypeFleetMappingEntity))]
		public virtual EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMappings
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignVesTypeFleetMappingEntity, VesDrillCampaignVesTypeFleetMappingEntityFactory>("Vestype", true, false, ref _vesDrillCampaignVesTypeFleetMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of InspectionTypeVesselTypeMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(InspectionTypeVesselTypeMappingEntity))]
		public virtual EntityCollection<InspectionTypeVesselTypeMappingEntity> InspectionTypeVesselTypeMappings
		{
			get { return GetOrCreateEntityCollection<InspectionTypeVesselTypeMappingEntity, InspectionTypeVesselTypeMappingEntityFactory>("Vestype", true, false, ref _inspectionTypeVesselTypeMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of QuestionVesTypeMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(QuestionVesTypeMappingEntity))]
		public virtual EntityCollection<QuestionVesTypeMappingEntity> QuestionVesTypeMappings
		{
			get { return GetOrCreateEntityCollection<QuestionVesTypeMappingEntity, QuestionVesTypeMappingEntityFactory>("Vestype", true, false, ref _questionVesTypeMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of VESInspectionTypeRestrictionEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VESInspectionTypeRestrictionEntity))]
		public virtual EntityCollection<VESInspectionTypeRestrictionEntity> VESInspectionTypeRestrictions
		{
			get { return GetOrCreateEntityCollection<VESInspectionTypeRestrictionEntity, VESInspectionTypeRestrictionEntityFactory>("Vestype", true, false, ref _vESInspectionTypeRestrictions); }
		}
		/// <summary>Creates a new EntityCollection(Of VPQVesTypeQuestionMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VPQVesTypeQuestionMappingEntity))]
		public virtual EntityCollection<VPQVesTypeQuestionMappingEntity> VPQVesTypeQuestionMappings
		{
			get { return GetOrCreateEntityCollection<VPQVesTypeQuestionMappingEntity, VPQVesTypeQuestionMappingEntityFactory>("Vestype", true, false, ref _vPQVesTypeQuestionMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of VesselEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> Vessel
		{
			get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("Vestype", true, false, ref _vessel); }
		}
		/// <summary>Creates a new EntityCollection(Of VesselCertificateMasterTypeRelationEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesselCertificateMasterTypeRelationEntity))]
		public virtual EntityCollection<VesselCertificateMasterTypeRelationEntity> VesselCertificateMasterTypeRelations
		{
			get { return GetOrCreateEntityCollection<VesselCertificateMasterTypeRelationEntity, VesselCertificateMasterTypeRelationEntityFactory>("Vestype", true, false, ref _vesselCertificateMasterTypeRelations); }
		}
		/// <summary>Creates a new EntityCollection(Of VesselCertificateRestrictionEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesselCertificateRestrictionEntity))]
		public virtual EntityCollection<VesselCertificateRestrictionEntity> VesselCertificateRestrictions
		{
			get { return GetOrCreateEntityCollection<VesselCertificateRestrictionEntity, VesselCertificateRestrictionEntityFactory>("Vestype", true, false, ref _vesselCertificateRestrictions); }
		}
		/// <summary>Creates a new EntityCollection(Of VesselGenTypeCargoMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesselGenTypeCargoMappingEntity))]
		public virtual EntityCollection<VesselGenTypeCargoMappingEntity> VesselGenTypeCargoMappings
		{
			get { return GetOrCreateEntityCollection<VesselGenTypeCargoMappingEntity, VesselGenTypeCargoMappingEntityFactory>("Vestype", true, false, ref _vesselGenTypeCargoMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of VesTypeMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(VesTypeMappingEntity))]
		public virtual EntityCollection<VesTypeMappingEntity> VesTypeMappings
		{
			get { return GetOrCreateEntityCollection<VesTypeMappingEntity, VesTypeMappingEntityFactory>("Vestype", true, false, ref _vesTypeMappings); }
		}
		/// <summary>Creates a new EntityCollection(Of MarineVesselTypeMappingEntity) instance.</summary>
		[TypeContainedAttribute(typeof(MarineVesselTypeMappingEntity))]
		public virtual EntityCollection<MarineVesselTypeMappingEntity> MarineVesselTypeMappings
		{
			get { return GetOrCreateEntityCollection<MarineVesselTypeMappingEntity, MarineVesselTypeMappingEntityFactory>("Vestype", true, false, ref _marineVesselTypeMappings); }
		}





		/// <summary>Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get
			{
				return _vesselGeneralType;
			}
			set
			{
				// During deserialization the reference is wired directly, without signalling the
				// other side or changing FK fields, because the graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					this.SetupSyncVesselGeneralType(value);
				}
				else
				{
					// "Vestypes" must match the reverse navigator name on VesselGeneralTypeEntity
					// so that both sides stay in sync.
					SetSingleRelatedEntityNavigator(value, "Vestypes", "VesselGeneralType", _vesselGeneralType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselTypeGroupEntity VesselTypeGroup
		{
			get
			{
				return _vesselTypeGroup;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncVesselTypeGroup(value);
				}
				else
				{
					// The reverse navigator here is "Vestype", not "Vestypes" as for the other two
					// relations. It must match the name on VesselTypeGroupEntity.
					SetSingleRelatedEntityNavigator(value, "Vestype", "VesselTypeGroup", _vesselTypeGroup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselWageGroupTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get
			{
				return _vesselWageGroupType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncVesselWageGroupType(value);
				}
				else
				{
					// "Vestypes" must match the reverse navigator name on
					// VesselWageGroupTypeEntity.
					SetSingleRelatedEntityNavigator(value, "Vestypes", "VesselWageGroupType", _vesselWageGroupType, true);
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy, VestypeEntity is part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of this entity, as a virtual call instead of a frameworkprovided call.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Method called from the constructor to initialize the class.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The supplied fields are used when not null; otherwise a new field set is created.
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so anything
			// injected can already see them.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Performs the setup which is necessary if a field is changed which functions as an FK field to a different entity. This sets the referenced entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity is notified.</param>
		/// <param name="resetFKFields">If set to true, the FK fields are reset.</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the change handler and optionally tells the old related entity, and may
			// reset VtyGenType. The field is cleared after the base call because that call still
			// needs the old reference.
			base.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselGeneralTypeEntityUsingVtyGenTypeStatic, true, signalRelatedEntity, "Vestypes", resetFKFields, new int[] { (int)VestypeFieldIndex.VtyGenType } );			
			_vesselGeneralType = null;
		}
		
		/// <summary>Performs the setup which is necessary if the EntityCollection of this entity is set to a new collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so no handler is attached twice and the
			// FK is not reset needlessly.
			if(_vesselGeneralType!=relatedEntity)
			{		
				// The old relation is released first, with the other side signalled and the FK
				// reset, so the old entity does not keep this one in its collection.
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				// The base call is expected to sync the FK field from the new entity. Passing null
				// here leaves the relation unset after the reset above.
				base.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselGeneralTypeEntityUsingVtyGenTypeStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler which is called when a property is changed on the set related VesselGeneralType. </summary>
		private void OnVesselGeneralTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			
		/// <summary>Performs the setup which is necessary if a field is changed which functions as an FK field to a different entity. This sets the referenced entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity is notified.</param>
		/// <param name="resetFKFields">If set to true, the FK fields are reset.</param>
		private void DesetupSyncVesselTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as DesetupSyncVesselGeneralType, for VtgId.
			base.PerformDesetupSyncRelatedEntity( _vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, signalRelatedEntity, "Vestype", resetFKFields, new int[] { (int)VestypeFieldIndex.VtgId } );			
			_vesselTypeGroup = null;
		}
		
		/// <summary>Performs the setup which is necessary if the EntityCollection of this entity is set to a new collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncVesselTypeGroup(IEntityCore relatedEntity)
		{
			// Same reference check as for VesselGeneralType, for VtgId.
			if(_vesselTypeGroup!=relatedEntity)
			{		
				DesetupSyncVesselTypeGroup(true, true);
				_vesselTypeGroup = (VesselTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler which is called when a property is changed on the set related VesselTypeGroup. </summary>
		private void OnVesselTypeGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			
		/// <summary>Performs the setup which is necessary if a field is changed which functions as an FK field to a different entity. This sets the referenced entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity is notified.</param>
		/// <param name="resetFKFields">If set to true, the FK fields are reset.</param>
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as DesetupSyncVesselGeneralType, for VwgId.
			base.PerformDesetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, signalRelatedEntity, "Vestypes", resetFKFields, new int[] { (int)VestypeFieldIndex.VwgId } );			
			_vesselWageGroupType = null;
		}
		
		/// <summary>Performs the setup which is necessary if the EntityCollection of this entity is set to a new collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			// Same reference check as for VesselGeneralType, for VwgId.
			if(_vesselWageGroupType!=relatedEntity)
			{		
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVestypeRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler which is called when a property is changed on the set related VesselWageGroupType. </summary>
		private void OnVesselWageGroupTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete, so that hook sees injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Entity code
		#region MemberNames

		/// <summary>
		/// MemberNames class to provide an abstraction from hardcoding names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name VesselTypeGroup</summary>
			public static readonly string VesselTypeGroup = "VesselTypeGroup";
			/// <summary>Member name VesselWageGroupType</summary>
			public static readonly string VesselWageGroupType = "VesselWageGroupType";
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>Member name BudgetCrwAssumpComplementDets</summary>
			public static readonly string BudgetCrwAssumpComplementDets = "BudgetCrwAssumpComplementDets";
			/// <summary>Member name BudgetCrwAssumpFixedInvoicesDets</summary>
			public static readonly string BudgetCrwAssumpFixedInvoicesDets = "BudgetCrwAssumpFixedInvoicesDets";
			/// <summary>Member name BudgetSfMappingVesTypes</summary>
			public static readonly string BudgetSfMappingVesTypes = "BudgetSfMappingVesTypes";
			/// <summary>Member name CrewIncompatibleVesselTypes</summary>
			public static readonly string CrewIncompatibleVesselTypes = "CrewIncompatibleVesselTypes";
			/// <summary>Member name CrewPreviousExperiences</summary>
			public static readonly string CrewPreviousExperiences = "CrewPreviousExperiences";
			/// <summary>Member name CrewRequirements</summary>
			public static readonly string CrewRequirements = "CrewRequirements";
			/// <summary>Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			/// <summary>Member name VesDrillCampaignVesTypeFleetMappings</summary>
			public static readonly string VesDrillCampaignVesTypeFleetMappings = "VesDrillCampaignVesTypeFleetMappings";
			/// <summary>Member name InspectionTypeVesselTypeMappings</summary>
			public static readonly string InspectionTypeVesselTypeMappings = "InspectionTypeVesselTypeMappings";
			/// <summary>Member name QuestionVesTypeMappings</summary>
			public static readonly string QuestionVesTypeMappings = "QuestionVesTypeMappings";
			/// <summary>Member name VESInspectionTypeRestrictions</summary>
			public static readonly string VESInspectionTypeRestrictions = "VESInspectionTypeRestrictions";
			/// <summary>Member name VPQVesTypeQuestionMappings</summary>
			public static readonly string VPQVesTypeQuestionMappings = "VPQVesTypeQuestionMappings";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselCertificateMasterTypeRelations</summary>
			public static readonly string VesselCertificateMasterTypeRelations = "VesselCertificateMasterTypeRelations";
			/// <summary>Member name VesselCertificateRestrictions</summary>
			public static readonly string VesselCertificateRestrictions = "VesselCertificateRestrictions";
			/// <summary>Member name VesselGenTypeCargoMappings</summary>
			public static readonly string VesselGenTypeCargoMappings = "VesselGenTypeCargoMappings";
			/// <summary>Member name VesTypeMappings</summary>
			public static readonly string VesTypeMappings = "VesTypeMappings";
			/// <summary>Member name MarineVesselTypeMappings</summary>
			public static readonly string MarineVesselTypeMappings = "MarineVesselTypeMappings";
		}
		#endregion
		/// <summary>PrefetchPath of Vestype for EntityCollection BudgetBidRequests</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			// A new element is built on every access, so changing one query's prefetch path does
			// not affect another.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection BudgetCrwAssumpComplementDets</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpComplementDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpComplementDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpComplementDetEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetCrwAssumpComplementDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, 0, null, null, null, null, "BudgetCrwAssumpComplementDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection BudgetCrwAssumpFixedInvoicesDets</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection BudgetSfMappingVesTypes</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingVesTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesTypeEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetSfMappingVesTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeEntity, 0, null, null, null, null, "BudgetSfMappingVesTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection CrewIncompatibleVesselTypes</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleVesselTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleVesselTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselTypeEntityFactory))),(IEntityRelation)GetRelationsForField("CrewIncompatibleVesselTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselTypeEntity, 0, null, null, null, null, "CrewIncompatibleVesselTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection CrewPreviousExperiences</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathCrewPreviousExperiences
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewPreviousExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPreviousExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, 0, null, null, null, null, "CrewPreviousExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection CrewRequirements</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))),(IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection CrewServiceDetails</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))),(IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VesDrillCampaignVesTypeFleetMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignVesTypeFleetMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))),(IEntityRelation)GetRelationsForField("VesDrillCampaignVesTypeFleetMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignVesTypeFleetMappingEntity, 0, null, null, null, null, "VesDrillCampaignVesTypeFleetMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection InspectionTypeVesselTypeMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeVesselTypeMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))),(IEntityRelation)GetRelationsForField("InspectionTypeVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, 0, null, null, null, null, "InspectionTypeVesselTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection QuestionVesTypeMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathQuestionVesTypeMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))),(IEntityRelation)GetRelationsForField("QuestionVesTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, 0, null, null, null, null, "QuestionVesTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VESInspectionTypeRestrictions</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVESInspectionTypeRestrictions
		{
			get { return new PrefetchPathElement2(new EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))),(IEntityRelation)GetRelationsForField("VESInspectionTypeRestrictions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, 0, null, null, null, null, "VESInspectionTypeRestrictions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VPQVesTypeQuestionMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVPQVesTypeQuestionMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))),(IEntityRelation)GetRelationsForField("VPQVesTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, 0, null, null, null, null, "VPQVesTypeQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection Vessel</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VesselCertificateMasterTypeRelations</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateMasterTypeRelations
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))),(IEntityRelation)GetRelationsForField("VesselCertificateMasterTypeRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateMasterTypeRelationEntity, 0, null, null, null, null, "VesselCertificateMasterTypeRelations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VesselCertificateRestrictions</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateRestrictions
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))),(IEntityRelation)GetRelationsForField("VesselCertificateRestrictions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, 0, null, null, null, null, "VesselCertificateRestrictions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VesselGenTypeCargoMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselGenTypeCargoMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselGenTypeCargoMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselGenTypeCargoMappingEntityFactory))),(IEntityRelation)GetRelationsForField("VesselGenTypeCargoMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity, 0, null, null, null, null, "VesselGenTypeCargoMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection VesTypeMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesTypeMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesTypeMappingEntityFactory))),(IEntityRelation)GetRelationsForField("VesTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesTypeMappingEntity, 0, null, null, null, null, "VesTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>PrefetchPath of Vestype for EntityCollection MarineVesselTypeMappings</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathMarineVesselTypeMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<MarineVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory))),(IEntityRelation)GetRelationsForField("MarineVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, 0, null, null, null, null, "MarineVesselTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>PrefetchPath of Vestype for VesselGeneralType</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			// Many-to-one prefetch uses a non-generic collection and relation type ManyToOne,
			// unlike the one-to-many paths above.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))),(IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>PrefetchPath of Vestype for VesselTypeGroup</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselTypeGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeGroupEntityFactory))),(IEntityRelation)GetRelationsForField("VesselTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>PrefetchPath of Vestype for VesselWageGroupType</summary>		
		/// <remarks>This property is only available when constructing queries, it's useful to do so to reuse a PrefetchPath element/tree for multiple queries.</remarks>		
		public static IPrefetchPathElement2 PrefetchPathVesselWageGroupType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselWageGroupTypeEntityFactory))),(IEntityRelation)GetRelationsForField("VesselWageGroupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#endregion
		#region Included code

		#region Property Attributes
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion

		#region CsrId property
		public virtual System.String CsrId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.CsrId, true); }
			set	{ SetValue((int)VestypeFieldIndex.CsrId, value); }
		}
		#endregion

		#region Rowguid property
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VestypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VestypeFieldIndex.Rowguid, value); }
		}
		#endregion

		#region StcId property
		public virtual System.String StcId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.StcId, true); }
			set	{ SetValue((int)VestypeFieldIndex.StcId, value); }
		}
		#endregion

		#region VggId property
		public virtual System.String VggId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VggId, true); }
			set	{ SetValue((int)VestypeFieldIndex.VggId, value); }
		}
		#endregion

		#region VlkIdFormgroup property
		public virtual System.String VlkIdFormgroup
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VlkIdFormgroup, true); }
			set	{ SetValue((int)VestypeFieldIndex.VlkIdFormgroup, value); }
		}
		#endregion

		#region VtgId property
		public virtual System.String VtgId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtgId, true); }
			// Setting this FK goes through SetValue, which leads to
			// PerformDesyncSetupFKFieldChange and drops the VesselTypeGroup reference.
			set	{ SetValue((int)VestypeFieldIndex.VtgId, value); }
		}
		#endregion

		#region VtyDeleted property
		public virtual System.Nullable<System.Int32> VtyDeleted
		{
			// false is passed so a database NULL comes back as null instead of a default value;
			// VtyIsApplicableForDaughterCraft works the same way.
			get { return (System.Nullable<System.Int32>)GetValue((int)VestypeFieldIndex.VtyDeleted, false); }
			set	{ SetValue((int)VestypeFieldIndex.VtyDeleted, value); }
		}
		#endregion

		#region VtyDesc property
		public virtual System.String VtyDesc
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtyDesc, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyDesc, value); }
		}
		#endregion

		#region VtyGenType property
		public virtual System.String VtyGenType
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtyGenType, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyGenType, value); }
		}
		#endregion

		#region VtyId property
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtyId, true); }
			// Changing VtyId after child collections are loaded does not update their VtyId values
			// here. The GetRelationInfo buckets use the value current at the time they are built.
			set	{ SetValue((int)VestypeFieldIndex.VtyId, value); }
		}
		#endregion

		#region VtyIsApplicableForDaughterCraft property
		public virtual System.Nullable<System.Boolean> VtyIsApplicableForDaughterCraft
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VestypeFieldIndex.VtyIsApplicableForDaughterCraft, false); }
			set	{ SetValue((int)VestypeFieldIndex.VtyIsApplicableForDaughterCraft, value); }
		}
		#endregion

		#region VtyIscontainer property
		public virtual System.Boolean VtyIscontainer
		{
			// true is passed, so a NULL is read as the type's default, which for this non-nullable
			// bool is false.
			get { return (System.Boolean)GetValue((int)VestypeFieldIndex.VtyIscontainer, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyIscontainer, value); }
		}
		#endregion

		#region VtyShortdesc property
		public virtual System.String VtyShortdesc
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtyShortdesc, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyShortdesc, value); }
		}
		#endregion

		#region VtyUpdatedBy property
		public virtual System.String VtyUpdatedBy
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VtyUpdatedBy, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyUpdatedBy, value); }
		}
		#endregion

		#region VtyUpdatedOn property
		public virtual System.DateTime VtyUpdatedOn
		{
			// A NULL is read as DateTime's default value, not as null, because the property type
			// is not nullable.
			get { return (System.DateTime)GetValue((int)VestypeFieldIndex.VtyUpdatedOn, true); }
			set	{ SetValue((int)VestypeFieldIndex.VtyUpdatedOn, value); }
		}
		#endregion

		#region VwgId property
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)VestypeFieldIndex.VwgId, true); }
			set	{ SetValue((int)VestypeFieldIndex.VwgId, value); }
		}
		#endregion

		#endregion

		#region IValidatableEntity members
		/// <summary>
		/// Event is fired when validity state changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validity state
		/// </summary>
		bool _isValid = false;


		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The null check keeps the setter working when no handler is subscribed.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates current state of entity
		/// </summary>
		/// <returns>true if passed validation, false otherwise</returns>
		public bool ValidateThis()
		{
			// Every registered rule runs, even after one fails, so all field errors are collected
			// in one pass. A rule that returns null or an empty string counts as passing.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The failing rule's key is used as the field name for the error, so rule keys
					// must be field names for the error to appear on the right field.
					SetEntityFieldError(validationRule.Key, result, false);
					// The property change is raised so data-bound views re-read the field's error
					// text.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every field error recorded on the entity, not just the ones
			// from this pass. An error set earlier through SetRelatedEntityFieldError therefore
			// also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// The dictionary starts empty. Nothing shown here adds rules, so with no rules validity
		/// depends only on errors recorded by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		
		#region Auditing members
		/// <summary>
		/// Sets all Postfix_CreatedBy, Postfix_CreatedOn, Postfix_UpdatedBy and Postfix_UpdatedOn fields using service Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>()
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every call through the global ServiceLocator, so a
			// locator and an IContextUserService registration must exist before any save that does
			// not bypass auditing. Otherwise the save fails here.
			var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix rather than by a fixed field list. Any field
			// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten,
			// including VtyUpdatedBy and VtyUpdatedOn on this entity.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update never overwrites
				// the original creator or creation time.
				if (IsNew)
				{
					// When the current user id is null, the CreatedBy field keeps whatever value
					// it already had instead of being cleared.
					if (field.EndsWith("CreatedBy")) if (svc.GetCurrentUser().UserId != null) Fields[field].CurrentValue = svc.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC. A field such as VtyUpdatedOn
					// therefore depends on the server's time zone.
					if (field.EndsWith("CreatedOn")) Fields[field].CurrentValue = DateTime.Now;
				}
				// The Updated fields are written on both insert and update. A new row therefore
				// gets matching Created and Updated values, apart from the few ticks between the
				// two DateTime.Now calls.
				if (field.EndsWith("UpdatedBy")) if (svc.GetCurrentUser().UserId != null) Fields[field].CurrentValue = svc.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = DateTime.Now;
			}
		}
		#endregion

		#region properties
		/// <summary>
		/// True if auditing should be ignored on saving
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region OnBeforeSave
		/// <summary>
		/// Runs before every save of this entity. The order matters: audit fields are filled first
		/// so validation sees their values, validation throws before a key is generated, and key
		/// generation happens last so a failed validation never uses up a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is already present when audit
			// fields and validation run.
			base.OnBeforeEntitySave();

			//in children entity set the bypass audit field to true to disable setting audit fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation failure aborts the save by throwing. Nothing after this block runs for an
			// invalid entity, so no primary key is generated for it.
			if (!ValidateThis())
			{
				StringBuilder hints = new StringBuilder();
				
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
				// is checked before enumerating. With no entries the message ends after the fixed
				// text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message. Only the
						// error texts are added, not the field names.
						hints.Append(Environment.NewLine);
						hints.Append(dataErrorInfoError.Value);
					}
				}

				// Raise an SD exception. This results in any transaction (if any) to roll back to its
				// starting level by the calling code in the framework.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + hints.ToString(), this);
			}
			
			// A key is generated only for a new entity with exactly one primary key field.
			// Composite keys and existing rows are never touched here.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				// Only string keys qualify. Other key types are left for the database or the
				// caller to supply.
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					//string field
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// If key is of evrato format
						var pkConv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard identifier format
						// applies. When it returns false, the key stays null and the save
						// continues with it.
						if (pkConv.IsEvraToStandardIdentifier(this))
						{
							string valueToSet = pkConv.GeneratePrimaryKey(this);
							// Any key value set before the save is kept, because this branch runs
							// only when CurrentValue is null.
							PrimaryKeyFields[0].CurrentValue = valueToSet;
						}
					}
				}
			}

		}
		#endregion

		#region Foreign Key Error Handling
		// use this to set an Error state in the entity for other entities which are FK to this and are using this forwarding interface through a
		// custom method for I/O by consumers


		/// <summary>
		/// Set correct error state for an FK entity
		/// </summary>
		/// <param name="fieldname">Fk field name on this entity</param>
		/// <param name="result">result if any</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets a related entity's problem be reported as an error on one of this entity's
			// fields. That error then makes ValidateThis return false and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			// The property change is raised so bound views refresh the error on that field.
			OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
	}
}
