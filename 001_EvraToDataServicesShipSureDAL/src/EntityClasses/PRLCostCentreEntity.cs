using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLCostCentre'.<br/><br/></summary>
	[Serializable]
	public partial class PRLCostCentreEntity : CommonEntityBase
	{
		private EntityCollection<PRLBankFileEntity>	_pRLBankFiles;
		private EntityCollection<PrlclientDefaultPayCentreEntity>	_prlclientDefaultPayCentres;
		private EntityCollection<PrlCostCenterBankFamilyMappingEntity>	_prlCostCenterBankFamilyMappings;
		private EntityCollection<PRLCostCentreNatMapEntity>	_pRLCostCentreNatMaps;
		private EntityCollection<PRLLeavesEntity>	_pRLLeaves;
		private EntityCollection<PRLPayCenterSigningCompanyMappingEntity>	_pRLPayCenterSigningCompanyMappings;
		private EntityCollection<PRLPeriodTranAllotmentMappingEntity>	_pRLPeriodTranAllotmentMappings;
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLCostCentreEntity()
		{
			// This runs once per AppDomain, before the first instance exists, so the static
			// custom-property tables are always filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}

			private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public PRLCostCentreEntity():base("PRLCostCentreEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLCostCentreEntity(IEntityFields2 fields):base("PRLCostCentreEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PRLCostCentreEntity</param>
		public PRLCostCentreEntity(IValidator validator):base("PRLCostCentreEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cenId">PK value for PRLCostCentre which data should be fetched into this PRLCostCentre object</param>
		public PRLCostCentreEntity(System.String cenId):base("PRLCostCentreEntity")
		{
			InitClassEmpty(null, null);
			// CenId is assigned after initialization, so it is set through SetValue like any other
			// change to the field.
			this.CenId = cenId;
		}

		/// <summary> CTor</summary>
		/// <param name="cenId">PK value for PRLCostCentre which data should be fetched into this PRLCostCentre object</param>
		/// <param name="validator">The custom validator object for this PRLCostCentreEntity</param>
		public PRLCostCentreEntity(System.String cenId, IValidator validator):base("PRLCostCentreEntity")
		{
			InitClassEmpty(validator, null);
			this.CenId = cenId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLCostCentreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
						// Validation rules are delegates, which are not carried through
						// serialization, so a deserialized entity always starts with an empty rule
						// set and has to have its rules registered again.
						_validationRules = new Dictionary<string, Func<string>>();
// In Fast mode the base class restores the whole member graph itself. In any other mode the named
// values below are read back by hand, and each key must match the name written in GetObjectData.
if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLBankFiles = (EntityCollection<PRLBankFileEntity>)info.GetValue("_pRLBankFiles", typeof(EntityCollection<PRLBankFileEntity>));
				_prlclientDefaultPayCentres = (EntityCollection<PrlclientDefaultPayCentreEntity>)info.GetValue("_prlclientDefaultPayCentres", typeof(EntityCollection<PrlclientDefaultPayCentreEntity>));
				_prlCostCenterBankFamilyMappings = (EntityCollection<PrlCostCenterBankFamilyMappingEntity>)info.GetValue("_prlCostCenterBankFamilyMappings", typeof(EntityCollection<PrlCostCenterBankFamilyMappingEntity>));
				_pRLCostCentreNatMaps = (EntityCollection<PRLCostCentreNatMapEntity>)info.GetValue("_pRLCostCentreNatMaps", typeof(EntityCollection<PRLCostCentreNatMapEntity>));
				_pRLLeaves = (EntityCollection<PRLLeavesEntity>)info.GetValue("_pRLLeaves", typeof(EntityCollection<PRLLeavesEntity>));
				_pRLPayCenterSigningCompanyMappings = (EntityCollection<PRLPayCenterSigningCompanyMappingEntity>)info.GetValue("_pRLPayCenterSigningCompanyMappings", typeof(EntityCollection<PRLPayCenterSigningCompanyMappingEntity>));
				_pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				// Event handlers are not serialized, so the AfterSave subscription on the restored
				// bank has to be attached again here. Without it, saves of the bank would no
				// longer reach this entity.
				if(_crewAllotmentsBank!=null)
				{
					_crewAllotmentsBank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This has to run after every member above is assigned, so the framework fixes up
				// references against the restored collections and bank rather than null fields.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary>Performs the desync setup when a FK field has been set. Used for setting up fields which are present in both entity sides of a 1:1 relation.</summary>
		/// <param name="fieldIndex">Index of the field which is actually changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLCostCentreFieldIndex)fieldIndex)
			{
				case PRLCostCentreFieldIndex.BnkId:
					// When BnkId changes directly, the bank object is detached and told about it.
					// The FK field is not reset, because that would wipe out the value that is
					// being set.
					DesetupSyncCrewAllotmentsBank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAllotmentsBank":
					this.CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "PRLBankFiles":
					this.PRLBankFiles.Add((PRLBankFileEntity)entity);
					break;
				case "PrlclientDefaultPayCentres":
					this.PrlclientDefaultPayCentres.Add((PrlclientDefaultPayCentreEntity)entity);
					break;
				case "PrlCostCenterBankFamilyMappings":
					this.PrlCostCenterBankFamilyMappings.Add((PrlCostCenterBankFamilyMappingEntity)entity);
					break;
				case "PRLCostCentreNatMaps":
					this.PRLCostCentreNatMaps.Add((PRLCostCentreNatMapEntity)entity);
					break;
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)entity);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					this.PRLPayCenterSigningCompanyMappings.Add((PRLPayCenterSigningCompanyMappingEntity)entity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so custom related properties
					// can be set during prefetch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified, does NOT return the relations this entity's fields are in (so not the relations this entity has defined for itself)</summary>
		/// <param name="fieldName">Fieldname, name of the field to get the relations of which this entity has for that field</param>
		/// <returns>Relations of this entity for that field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified, does NOT return the relations this entity's fields are in (so not the relations this entity has defined for itself)</summary>
		/// <param name="fieldName">Fieldname, name of the field to get the relations of which this entity has for that field</param>
		/// <returns>Relations of this entity for that field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name adds exactly one relation, and an unknown name returns an empty
			// collection. The prefetch path properties below rely on this when they index [0].
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					toReturn.Add(Relations.CrewAllotmentsBankEntityUsingBnkId);
					break;
				case "PRLBankFiles":
					toReturn.Add(Relations.PRLBankFileEntityUsingCenId);
					break;
				case "PrlclientDefaultPayCentres":
					toReturn.Add(Relations.PrlclientDefaultPayCentreEntityUsingCenId);
					break;
				case "PrlCostCenterBankFamilyMappings":
					toReturn.Add(Relations.PrlCostCenterBankFamilyMappingEntityUsingCenId);
					break;
				case "PRLCostCentreNatMaps":
					toReturn.Add(Relations.PRLCostCentreNatMapEntityUsingCenId);
					break;
				case "PRLLeaves":
					toReturn.Add(Relations.PRLLeavesEntityUsingCenId);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					toReturn.Add(Relations.PRLPayCenterSigningCompanyMappingEntityUsingCenId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					toReturn.Add(Relations.PRLPeriodTranAllotmentMappingEntityUsingCenId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in propertyname is null, it
		/// will check if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any
		/// single-sided relation.</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn&#039;t present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// answer for a null name comes from the base class alone.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by set related entity logic, uses the exact property names.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">fieldname in the relation to set the related entity in.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "PRLBankFiles":
					this.PRLBankFiles.Add((PRLBankFileEntity)relatedEntity);
					break;
				case "PrlclientDefaultPayCentres":
					this.PrlclientDefaultPayCentres.Add((PrlclientDefaultPayCentreEntity)relatedEntity);
					break;
				case "PrlCostCenterBankFamilyMappings":
					this.PrlCostCenterBankFamilyMappings.Add((PrlCostCenterBankFamilyMappingEntity)relatedEntity);
					break;
				case "PRLCostCentreNatMaps":
					this.PRLCostCentreNatMaps.Add((PRLCostCentreNatMapEntity)relatedEntity);
					break;
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)relatedEntity);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					this.PRLPayCenterSigningCompanyMappings.Add((PRLPayCenterSigningCompanyMappingEntity)relatedEntity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified.. If the property is a collection, it will remove the entity specified from that collection.
		/// Used by set related entity logic, uses the exact field names.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">fieldname in the relation to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					// The related bank is the side starting the unset, so it is not signalled
					// back. The BnkId FK is cleared so it stops pointing at the removed bank.
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "PRLBankFiles":
					base.PerformRelatedEntityRemoval(this.PRLBankFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlclientDefaultPayCentres":
					base.PerformRelatedEntityRemoval(this.PrlclientDefaultPayCentres, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCostCenterBankFamilyMappings":
					base.PerformRelatedEntityRemoval(this.PrlCostCenterBankFamilyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLCostCentreNatMaps":
					base.PerformRelatedEntityRemoval(this.PRLCostCentreNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLLeaves":
					base.PerformRelatedEntityRemoval(this.PRLLeaves, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					base.PerformRelatedEntityRemoval(this.PRLPayCenterSigningCompanyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity references to by a 'depending' type of relation (the entities returned depend on this entity to be created). Then returns
		/// any entity the entities returned reference to.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity relies on this one through a depending relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity references to by a 'dependent' type of relation (the entities returned are depending on this entity). Then returns
		/// any entity the entities returned reference to.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The many-to-one bank is the only entity this entity relies on to be saved first. The
			// one-to-many collections are not part of this list.
			if(_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PRLBankFiles);
			toReturn.Add(this.PrlclientDefaultPayCentres);
			toReturn.Add(this.PrlCostCenterBankFamilyMappings);
			toReturn.Add(this.PRLCostCentreNatMaps);
			toReturn.Add(this.PRLLeaves);
			toReturn.Add(this.PRLPayCenterSigningCompanyMappings);
			toReturn.Add(this.PRLPeriodTranAllotmentMappings);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is written. On load, a null
				// field is recreated empty by its property getter the first time it is read.
				info.AddValue("_pRLBankFiles", ((_pRLBankFiles!=null) && (_pRLBankFiles.Count>0) && !this.MarkedForDeletion) ? _pRLBankFiles : null);
				info.AddValue("_prlclientDefaultPayCentres", ((_prlclientDefaultPayCentres!=null) && (_prlclientDefaultPayCentres.Count>0) && !this.MarkedForDeletion) ? _prlclientDefaultPayCentres : null);
				info.AddValue("_prlCostCenterBankFamilyMappings", ((_prlCostCenterBankFamilyMappings!=null) && (_prlCostCenterBankFamilyMappings.Count>0) && !this.MarkedForDeletion) ? _prlCostCenterBankFamilyMappings : null);
				info.AddValue("_pRLCostCentreNatMaps", ((_pRLCostCentreNatMaps!=null) && (_pRLCostCentreNatMaps.Count>0) && !this.MarkedForDeletion) ? _pRLCostCentreNatMaps : null);
				info.AddValue("_pRLLeaves", ((_pRLLeaves!=null) && (_pRLLeaves.Count>0) && !this.MarkedForDeletion) ? _pRLLeaves : null);
				info.AddValue("_pRLPayCenterSigningCompanyMappings", ((_pRLPayCenterSigningCompanyMappings!=null) && (_pRLPayCenterSigningCompanyMappings.Count>0) && !this.MarkedForDeletion) ? _pRLPayCenterSigningCompanyMappings : null);
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion) ? _pRLPeriodTranAllotmentMappings : null);
				// A bank attached to an entity marked for deletion is not serialized, which
				// matches how the collections are handled.
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?_crewAllotmentsBank:null));
			}

			// The base call comes last and serializes the fields and state not handled above,
			// whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new instance of the EntityRelations object class which represents the relations for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLCostCentreRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PRLBankFiles' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLBankFiles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on CenId alone. If CenId is still null, for example on a new entity
			// before a key is generated, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLBankFileFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PrlclientDefaultPayCentres' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlclientDefaultPayCentres()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlclientDefaultPayCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PrlCostCenterBankFamilyMappings' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCostCenterBankFamilyMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCostCenterBankFamilyMappingFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PRLCostCentreNatMaps' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentreNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreNatMapFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PRLLeaves' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLLeaves()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLLeavesFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PRLPayCenterSigningCompanyMappings' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayCenterSigningCompanyMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayCenterSigningCompanyMappingFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'PRLPeriodTranAllotmentMappings' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'CrewAllotmentsBank' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This fetches the bank by this entity's BnkId, so the result follows whatever BnkId
			// holds at call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, this.BnkId));
			return bucket;
		}

		
		/// <summary>Creates a new related entity factory if it doesn&#039;t yet exists</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory));
		}
		
		/// <summary>Adds all entity collections used / populated by this entity to the collectionsQueue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are queued first, then the seven collections in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// exactly this order, or collections would be cast to the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pRLBankFiles);
			collectionsQueue.Enqueue(this._prlclientDefaultPayCentres);
			collectionsQueue.Enqueue(this._prlCostCenterBankFamilyMappings);
			collectionsQueue.Enqueue(this._pRLCostCentreNatMaps);
			collectionsQueue.Enqueue(this._pRLLeaves);
			collectionsQueue.Enqueue(this._pRLPayCenterSigningCompanyMappings);
			collectionsQueue.Enqueue(this._pRLPeriodTranAllotmentMappings);
		}
		
		/// <summary>Gets any collection set in the entity at the moment the collection passed in was requested, which belongs to the relation which is represented by the passed in queue.
		/// Used by prefetch path fetch logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are dequeued first, mirroring AddToMemberEntityCollectionsQueue.
			// Each Dequeue takes the next collection in the same fixed order, and a null entry
			// leaves that field null.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._pRLBankFiles = (EntityCollection<PRLBankFileEntity>)collectionsQueue.Dequeue();
			this._prlclientDefaultPayCentres = (EntityCollection<PrlclientDefaultPayCentreEntity>)collectionsQueue.Dequeue();
			this._prlCostCenterBankFamilyMappings = (EntityCollection<PrlCostCenterBankFamilyMappingEntity>)collectionsQueue.Dequeue();
			this._pRLCostCentreNatMaps = (EntityCollection<PRLCostCentreNatMapEntity>)collectionsQueue.Dequeue();
			this._pRLLeaves = (EntityCollection<PRLLeavesEntity>)collectionsQueue.Dequeue();
			this._pRLPayCenterSigningCompanyMappings = (EntityCollection<PRLPayCenterSigningCompanyMappingEntity>)collectionsQueue.Dequeue();
			this._pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if the entity currently has one or more populated entity collections stored as member variables of this entity.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it holds no
			// entities.
			toReturn = toReturn || (this._pRLBankFiles != null);
			toReturn = toReturn || (this._prlclientDefaultPayCentres != null);
			toReturn = toReturn || (this._prlCostCenterBankFamilyMappings != null);
			toReturn = toReturn || (this._pRLCostCentreNatMaps != null);
			toReturn = toReturn || (this._pRLLeaves != null);
			toReturn = toReturn || (this._pRLPayCenterSigningCompanyMappings != null);
			toReturn = toReturn || (this._pRLPeriodTranAllotmentMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections queue for the collections which are referenced by this entity.</summary>
		/// <param name="requiredQueue">The required queue, containing per entry in the queue to generate, true if the queue has to contain a new collection, false if NULL is to be inserted</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is read from requiredQueue per collection, in the shared order. True
			// creates an empty collection with the matching factory, and false queues null in that
			// slot so the positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLBankFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLBankFileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlclientDefaultPayCentreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlclientDefaultPayCentreEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlCostCenterBankFamilyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCostCenterBankFamilyMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLCostCentreNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLLeavesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLLeavesEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayCenterSigningCompanyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayCenterSigningCompanyMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))) : null);
		}

		/// <summary>Gets an instance of the datasource containing the data directly related to this entity, related data is NOT included. Available datasources are all datasources represented by the types in the enum &#039;RelatedEntityType&#039;.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAllotmentsBank", _crewAllotmentsBank);
			toReturn.Add("PRLBankFiles", _pRLBankFiles);
			toReturn.Add("PrlclientDefaultPayCentres", _prlclientDefaultPayCentres);
			toReturn.Add("PrlCostCenterBankFamilyMappings", _prlCostCenterBankFamilyMappings);
			toReturn.Add("PRLCostCentreNatMaps", _pRLCostCentreNatMaps);
			toReturn.Add("PRLLeaves", _pRLLeaves);
			toReturn.Add("PRLPayCenterSigningCompanyMappings", _pRLPayCenterSigningCompanyMappings);
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

				/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table is left empty, and each field gets an empty table of its own.
			// A field name missing from this list would be absent from FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenInHouse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenIsAps", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenIsPaymentCard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "PRLCostCentres", resetFKFields, new int[] { (int)PRLCostCentreFieldIndex.BnkId } );
			_crewAllotmentsBank = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			if(_crewAllotmentsBank!=relatedEntity)
			{
				// The old bank is detached first, with signalling and FK reset, before the new one
				// is attached. The inequality guard matters: re-setting the same instance would
				// otherwise clear BnkId and then leave it empty.
				DesetupSyncCrewAllotmentsBank(true, true);
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
				// The empty name array means no fields are copied from the bank onto this entity
				// when the two are linked.
				this.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewAllotmentsBank. These events are subsequently forwarded.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnCrewAllotmentsBankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No bank property change is forwarded, so the switch never does more than fall
			// through to its default.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLCostCentreEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh field set
			// is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so injected
			// dependencies and the completion hook see a ready field set.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the PRLCostCentreRelations object, which contains static relation objects for this entity.</summary>
		public static PRLCostCentreRelations Relations
		{
			// A new relations object is created on each access; callers should not depend on
			// getting the same instance back.
			get { return new PRLCostCentreRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLBankFile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLBankFiles
		{
			// Index [0] is valid because GetRelationsForField returns exactly one relation for
			// this name. Each call builds a new element with a new empty collection.
			get { return new PrefetchPathElement2(new EntityCollection<PRLBankFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLBankFileEntityFactory))), (IEntityRelation)GetRelationsForField("PRLBankFiles")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PRLBankFileEntity, 0, null, null, null, null, "PRLBankFiles", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlclientDefaultPayCentre' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlclientDefaultPayCentres
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlclientDefaultPayCentreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlclientDefaultPayCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PrlclientDefaultPayCentres")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PrlclientDefaultPayCentreEntity, 0, null, null, null, null, "PrlclientDefaultPayCentres", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlCostCenterBankFamilyMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCostCenterBankFamilyMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlCostCenterBankFamilyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCostCenterBankFamilyMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCostCenterBankFamilyMappings")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PrlCostCenterBankFamilyMappingEntity, 0, null, null, null, null, "PrlCostCenterBankFamilyMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLCostCentreNatMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentreNatMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLCostCentreNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentreNatMaps")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PRLCostCentreNatMapEntity, 0, null, null, null, null, "PRLCostCentreNatMaps", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLLeaves' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLLeaves
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLLeavesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLLeavesEntityFactory))), (IEntityRelation)GetRelationsForField("PRLLeaves")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PRLLeavesEntity, 0, null, null, null, null, "PRLLeaves", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPayCenterSigningCompanyMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayCenterSigningCompanyMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPayCenterSigningCompanyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayCenterSigningCompanyMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPayCenterSigningCompanyMappings")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PRLPayCenterSigningCompanyMappingEntity, 0, null, null, null, null, "PRLPayCenterSigningCompanyMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTranAllotmentMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMappings")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAllotmentsBank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank
		{
			// This is the many-to-one side, so a non-generic collection is used and the relation
			// is keyed on BnkId.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentsBankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotmentsBank")[0], (int)EntityType.PRLCostCentreEntity, (int)EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties for this entity type. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#endregion

		/// <summary>The BnkId property of the Entity PRLCostCentre</summary>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.BnkId, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.BnkId, value); }
		}

		/// <summary>The CenActive property of the Entity PRLCostCentre</summary>
		public virtual System.Boolean CenActive
		{
			get { return (System.Boolean)GetValue((int)PRLCostCentreFieldIndex.CenActive, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenActive, value); }
		}

		/// <summary>The CenComments property of the Entity PRLCostCentre</summary>
		public virtual System.String CenComments
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CenComments, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenComments, value); }
		}

		/// <summary>The CenDefault property of the Entity PRLCostCentre</summary>
		public virtual Nullable<System.Boolean> CenDefault
		{
			// CenDefault, like CenIsAps, is nullable and is read with false as the second
			// argument, so a database null comes back as null instead of a type default.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLCostCentreFieldIndex.CenDefault, false); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenDefault, value); }
		}

		/// <summary>The CenDescription property of the Entity PRLCostCentre</summary>
		public virtual System.String CenDescription
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CenDescription, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenDescription, value); }
		}

		/// <summary>The CenId property of the Entity PRLCostCentre</summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CenId, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenId, value); }
		}

		/// <summary>The CenInHouse property of the Entity PRLCostCentre</summary>
		public virtual System.Boolean CenInHouse
		{
			get { return (System.Boolean)GetValue((int)PRLCostCentreFieldIndex.CenInHouse, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenInHouse, value); }
		}

		/// <summary>The CenIsAps property of the Entity PRLCostCentre</summary>
		public virtual Nullable<System.Boolean> CenIsAps
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLCostCentreFieldIndex.CenIsAps, false); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenIsAps, value); }
		}

		/// <summary>The CenIsPaymentCard property of the Entity PRLCostCentre</summary>
		public virtual System.Boolean CenIsPaymentCard
		{
			get { return (System.Boolean)GetValue((int)PRLCostCentreFieldIndex.CenIsPaymentCard, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenIsPaymentCard, value); }
		}

		/// <summary>The CenSeq property of the Entity PRLCostCentre</summary>
		public virtual System.Int32 CenSeq
		{
			get { return (System.Int32)GetValue((int)PRLCostCentreFieldIndex.CenSeq, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenSeq, value); }
		}

		/// <summary>The CenShortCode property of the Entity PRLCostCentre</summary>
		public virtual System.String CenShortCode
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CenShortCode, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenShortCode, value); }
		}

		/// <summary>The CenUpdatedBy property of the Entity PRLCostCentre</summary>
		public virtual System.String CenUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CenUpdatedBy, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenUpdatedBy, value); }
		}

		/// <summary>The CenUpdatedOn property of the Entity PRLCostCentre</summary>
		public virtual System.DateTime CenUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLCostCentreFieldIndex.CenUpdatedOn, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CenUpdatedOn, value); }
		}

		/// <summary>The CoyId property of the Entity PRLCostCentre</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.CoyId, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.CoyId, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLCostCentre</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLCostCentreFieldIndex.Rowguid, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity PRLCostCentre</summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)PRLCostCentreFieldIndex.SitId, true); }
			set { SetValue((int)PRLCostCentreFieldIndex.SitId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLBankFileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLBankFileEntity))]
		public virtual EntityCollection<PRLBankFileEntity> PRLBankFiles { get { return GetOrCreateEntityCollection<PRLBankFileEntity, PRLBankFileEntityFactory>("PRLCostCentre", true, false, ref _pRLBankFiles); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PrlclientDefaultPayCentreEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlclientDefaultPayCentreEntity))]
		public virtual EntityCollection<PrlclientDefaultPayCentreEntity> PrlclientDefaultPayCentres { get { return GetOrCreateEntityCollection<PrlclientDefaultPayCentreEntity, PrlclientDefaultPayCentreEntityFactory>("PRLCostCentre", true, false, ref _prlclientDefaultPayCentres); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PrlCostCenterBankFamilyMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlCostCenterBankFamilyMappingEntity))]
		public virtual EntityCollection<PrlCostCenterBankFamilyMappingEntity> PrlCostCenterBankFamilyMappings { get { return GetOrCreateEntityCollection<PrlCostCenterBankFamilyMappingEntity, PrlCostCenterBankFamilyMappingEntityFactory>("PRLCostCentre", true, false, ref _prlCostCenterBankFamilyMappings); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLCostCentreNatMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLCostCentreNatMapEntity))]
		public virtual EntityCollection<PRLCostCentreNatMapEntity> PRLCostCentreNatMaps { get { return GetOrCreateEntityCollection<PRLCostCentreNatMapEntity, PRLCostCentreNatMapEntityFactory>("PRLCostCentre", true, false, ref _pRLCostCentreNatMaps); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLLeavesEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLLeavesEntity))]
		public virtual EntityCollection<PRLLeavesEntity> PRLLeaves { get { return GetOrCreateEntityCollection<PRLLeavesEntity, PRLLeavesEntityFactory>("PRLCostCentre", true, false, ref _pRLLeaves); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLPayCenterSigningCompanyMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLPayCenterSigningCompanyMappingEntity))]
		public virtual EntityCollection<PRLPayCenterSigningCompanyMappingEntity> PRLPayCenterSigningCompanyMappings { get { return GetOrCreateEntityCollection<PRLPayCenterSigningCompanyMappingEntity, PRLPayCenterSigningCompanyMappingEntityFactory>("PRLCostCentre", true, false, ref _pRLPayCenterSigningCompanyMappings); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLPeriodTranAllotmentMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings { get { return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("PRLCostCentre", true, false, ref _pRLPeriodTranAllotmentMappings); } }

		/// <summary> Gets / sets related entity of type 'CrewAllotmentsBankEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get { return _crewAllotmentsBank; }
			set
			{
				// During deserialization, the bank is linked directly without navigator
				// notifications, because the reverse side is being restored at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAllotmentsBank(value);
				}
				else
				{
					// "PRLCostCentres" is the name of the property on the bank that points back
					// here. The navigator keeps both sides and BnkId in step.
					SetSingleRelatedEntityNavigator(value, "PRLCostCentres", "CrewAllotmentsBank", _crewAllotmentsBank, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PRLCostCentreEntity; }
		}

		#region Included Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so setting the same
				// value twice raises no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records an error per failing field.</summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			// A rule returns error text for its field, or null or empty text when the field
			// passes. Failing rules add errors but never clear errors already recorded.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged lets bound views pick up the new field error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity reflects every field error on the entity, including ones set through
			// SetRelatedEntityFieldError, and not just those from the rules run here. A null or
			// empty error map counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix. For this entity CenUpdatedBy and CenUpdatedOn
			// match, while the Created suffixes match only if such fields exist in the field set.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left as it is
						// instead of being overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The updated fields are stamped on every save, both for new and for existing
				// entities.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are stamped before validation so rules see the final
			// values, and validation runs before key generation so an invalid entity throws before
			// any key is requested.
			base.OnBeforeEntitySave();
			// Callers that need to keep imported or preset audit values set ByPassAutoAuditing to
			// true.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error map may be null even when validation failed, in which case the message
				// ends after the header line.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed header. For
						// example, two errors give the header followed by two lines.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity, so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with a single string primary key whose
			// value is null. An empty string is not null and is kept as it is.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it does not, the key stays null and the save
							// proceeds without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error text</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error on a field from outside the validation rules. ValidateThis
			// counts it later, because validity looks at all field errors.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Contains the names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAllotmentsBank</summary>
			public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
			/// <summary>Member name PRLBankFiles</summary>
			public static readonly string PRLBankFiles = "PRLBankFiles";
			/// <summary>Member name PrlclientDefaultPayCentres</summary>
			public static readonly string PrlclientDefaultPayCentres = "PrlclientDefaultPayCentres";
			/// <summary>Member name PrlCostCenterBankFamilyMappings</summary>
			public static readonly string PrlCostCenterBankFamilyMappings = "PrlCostCenterBankFamilyMappings";
			/// <summary>Member name PRLCostCentreNatMaps</summary>
			public static readonly string PRLCostCentreNatMaps = "PRLCostCentreNatMaps";
			/// <summary>Member name PRLLeaves</summary>
			public static readonly string PRLLeaves = "PRLLeaves";
			/// <summary>Member name PRLPayCenterSigningCompanyMappings</summary>
			public static readonly string PRLPayCenterSigningCompanyMappings = "PRLPayCenterSigningCompanyMappings";
			/// <summary>Member name PRLPeriodTranAllotmentMappings</summary>
			public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
		}
	}
}
