using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetChartTemplateDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetChartTemplateDetEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<BudgetChartTemplateCostSplitUpEntity>	_budgetChartTemplateCostSplitUps;
		private EntityCollection<BudgetChartTemplateDetEntity>	_budgetChartTemplateDets;
		private EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>	_budgetChartTemplateDetMappingSecurityRoles;
		private EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>	_budgetChartTmplCostSplitUpMappings;
		private EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>	_budgetChartTmpltDetMappingVesManOffTypes;
		private EntityCollection<BudgetCrewProjectionPercentageEntity>	_budgetCrewProjectionPercentageEntities;
		private AccountMasterEntity _accountMaster;
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		private BudgetChartTemplateHdrEntity _budgetChartTemplateHdr;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetChartTemplateDetEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public BudgetChartTemplateDetEntity():base("BudgetChartTemplateDetEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartTemplateDetEntity(IEntityFields2 fields):base("BudgetChartTemplateDetEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateDetEntity</param>
		public BudgetChartTemplateDetEntity(IValidator validator):base("BudgetChartTemplateDetEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="ctdId">PK value for BudgetChartTemplateDet which data should be fetched into this BudgetChartTemplateDet object</param>
		public BudgetChartTemplateDetEntity(System.String ctdId):base("BudgetChartTemplateDetEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills CtdId. Nothing is fetched here, and the entity stays new
			// until it is loaded or saved.
			CtdId = ctdId;
		}
		/// <summary> CTor</summary>
		/// <param name="ctdId">PK value for BudgetChartTemplateDet which data should be fetched into this BudgetChartTemplateDet object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateDetEntity</param>
		public BudgetChartTemplateDetEntity(System.String ctdId, IValidator validator):base("BudgetChartTemplateDetEntity")
		{
			InitClassEmpty(validator, null);
			CtdId = ctdId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartTemplateDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is readonly and is not serialized, so it is rebuilt empty here. Rules
			// added before serialization are lost on the deserialized copy.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related members are neither written nor read here, and
			// the base class handles them instead. This branch must stay in step with the same
			// check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTemplateCostSplitUps = (EntityCollection<BudgetChartTemplateCostSplitUpEntity>)info.GetValue("_budgetChartTemplateCostSplitUps", typeof(EntityCollection<BudgetChartTemplateCostSplitUpEntity>));
				_budgetChartTemplateDets = (EntityCollection<BudgetChartTemplateDetEntity>)info.GetValue("_budgetChartTemplateDets", typeof(EntityCollection<BudgetChartTemplateDetEntity>));
				_budgetChartTemplateDetMappingSecurityRoles = (EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>)info.GetValue("_budgetChartTemplateDetMappingSecurityRoles", typeof(EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>));
				_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpMappings", typeof(EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>));
				_budgetChartTmpltDetMappingVesManOffTypes = (EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>)info.GetValue("_budgetChartTmpltDetMappingVesManOffTypes", typeof(EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>));
				_budgetCrewProjectionPercentageEntities = (EntityCollection<BudgetCrewProjectionPercentageEntity>)info.GetValue("_budgetCrewProjectionPercentageEntities", typeof(EntityCollection<BudgetCrewProjectionPercentageEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				// After-save handlers are not serialized, so each deserialized related entity is
				// rewired here. Without this, saving the related entity would not push its key
				// back into this entity.
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				if(_budgetChartTemplateDet!=null)
				{
					_budgetChartTemplateDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)info.GetValue("_budgetChartTemplateHdr", typeof(BudgetChartTemplateHdrEntity));
				if(_budgetChartTemplateHdr!=null)
				{
					_budgetChartTemplateHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all related members are restored, because it relies on
				// them being in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For internal use only. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching cached related entity, so
			// AccountMaster, BudgetChartTemplateHdr or the parent line no longer disagrees with
			// the new key.
			switch((BudgetChartTemplateDetFieldIndex)fieldIndex)
			{
				case BudgetChartTemplateDetFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetChartTemplateDetFieldIndex.BchId:
					DesetupSyncBudgetChartTemplateHdr(true, false);
					break;
				// CtdParent points at another line of this same entity type. This is what forms
				// the tree of chart lines.
				case BudgetChartTemplateDetFieldIndex.CtdParent:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Properties which have at least one mapping to fields representing a 1:1 related entity in the db. Is used in ApplyEntityChanges and ApplyEntityProjectionChanges for efficiency.</summary>
		/// <param name="propertyName">Name of the property for which a related entity has to be set.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
				// Single-valued names replace the related entity, while collection names append.
				// Calling this twice with a collection name adds a duplicate.
				switch(propertyName)
				{
					case "AccountMaster":
						AccountMaster = (AccountMasterEntity)entity;
						break;
					case "BudgetChartTemplateDet":
						BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
						break;
					case "BudgetChartTemplateHdr":
						BudgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)entity;
						break;
					case "BudgetChartTemplateCostSplitUps":
						this.BudgetChartTemplateCostSplitUps.Add((BudgetChartTemplateCostSplitUpEntity)entity);
						break;
					case "BudgetChartTemplateDets":
						this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)entity);
						break;
					case "BudgetChartTemplateDetMappingSecurityRoles":
						this.BudgetChartTemplateDetMappingSecurityRoles.Add((BudgetChartTemplateDetMappingSecurityRoleEntity)entity);
						break;
					case "BudgetChartTmplCostSplitUpMappings":
						this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)entity);
						break;
					case "BudgetChartTmpltDetMappingVesManOffTypes":
						this.BudgetChartTmpltDetMappingVesManOffTypes.Add((BudgetChartTmpltDetMappingVesManOffTypeEntity)entity);
						break;
					case "BudgetCrewProjectionPercentageEntities":
						this.BudgetCrewProjectionPercentageEntities.Add((BudgetCrewProjectionPercentageEntity)entity);
						break;
					default:
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
				}
		}

		/// <summary>Creates a new RelationCollection object with all the relations available to the entity with the type returned by GetRelationsForFieldOfType which actually have a relation to this entity.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "BudgetChartTemplateDet":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTemplateDetEntityUsingCtdIdCtdParent);
					break;
				case "BudgetChartTemplateHdr":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTemplateHdrEntityUsingBchId);
					break;
				case "BudgetChartTemplateCostSplitUps":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtdId);
					break;
				case "BudgetChartTemplateDets":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTemplateDetEntityUsingCtdParent);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTemplateDetMappingSecurityRoleEntityUsingCtdId);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTmplCostSplitUpMappingEntityUsingCtdId);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetChartTmpltDetMappingVesManOffTypeEntityUsingCtdId);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					toReturn.Add(BudgetChartTemplateDetEntity.Relations.BudgetCrewProjectionPercentageEntityUsingCtdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets whether there are any one way relations defined which have to be persisted to persist this entity.
		/// Used when persisting the entity recursively.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined for this entity, so the count stays zero and the
			// answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				case "BudgetChartTemplateHdr":
					SetupSyncBudgetChartTemplateHdr(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUps":
					this.BudgetChartTemplateCostSplitUps.Add((BudgetChartTemplateCostSplitUpEntity)relatedEntity);
					break;
				case "BudgetChartTemplateDets":
					this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)relatedEntity);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					this.BudgetChartTemplateDetMappingSecurityRoles.Add((BudgetChartTemplateDetMappingSecurityRoleEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)relatedEntity);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					this.BudgetChartTmpltDetMappingVesManOffTypes.Add((BudgetChartTmpltDetMappingVesManOffTypeEntity)relatedEntity);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					this.BudgetCrewProjectionPercentageEntities.Add((BudgetCrewProjectionPercentageEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single-valued relations the foreign key fields are reset as well, so unsetting
			// the parent also nulls CtdParent.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "BudgetChartTemplateDet":
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				case "BudgetChartTemplateHdr":
					DesetupSyncBudgetChartTemplateHdr(false, true);
					break;
				case "BudgetChartTemplateCostSplitUps":
					base.PerformRelatedEntityRemoval(BudgetChartTemplateCostSplitUps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTemplateDets":
					base.PerformRelatedEntityRemoval(BudgetChartTemplateDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTemplateDetMappingSecurityRoles":
					base.PerformRelatedEntityRemoval(BudgetChartTemplateDetMappingSecurityRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					base.PerformRelatedEntityRemoval(BudgetChartTmplCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmpltDetMappingVesManOffTypes":
					base.PerformRelatedEntityRemoval(BudgetChartTmpltDetMappingVesManOffTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					base.PerformRelatedEntityRemoval(BudgetCrewProjectionPercentageEntities, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a collection of all the related entities the entity has to be saved after because it depends on these for the value of the FK fields.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no related entities whose keys it supplies. The child
			// collections take CtdId from this entity and are ordered by the save framework.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all related entities the entity has to be saved before because these entities depend on the value of the FK fields in this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The account, parent line and header are saved first, so their keys exist before this
			// entity's AccId, CtdParent and BchId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_budgetChartTemplateDet!=null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
			if(_budgetChartTemplateHdr!=null)
			{
				toReturn.Add(_budgetChartTemplateHdr);
			}
			return toReturn;
		}

		/// <summary>Collects all the entity collection type members and puts them in a list, for usage by PerformFindInCascade()</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetChartTemplateCostSplitUps);
			toReturn.Add(BudgetChartTemplateDets);
			toReturn.Add(BudgetChartTemplateDetMappingSecurityRoles);
			toReturn.Add(BudgetChartTmplCostSplitUpMappings);
			toReturn.Add(BudgetChartTmpltDetMappingVesManOffTypes);
			toReturn.Add(BudgetCrewProjectionPercentageEntities);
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
				// Empty collections, and every related member of an entity marked for deletion,
				// are written as null. This keeps the payload small and avoids carrying a deleted
				// entity's graph.
				info.AddValue("_budgetChartTemplateCostSplitUps", ((_budgetChartTemplateCostSplitUps!=null) && (_budgetChartTemplateCostSplitUps.Count>0) && !this.MarkedForDeletion)?_budgetChartTemplateCostSplitUps:null);
				info.AddValue("_budgetChartTemplateDets", ((_budgetChartTemplateDets!=null) && (_budgetChartTemplateDets.Count>0) && !this.MarkedForDeletion)?_budgetChartTemplateDets:null);
				info.AddValue("_budgetChartTemplateDetMappingSecurityRoles", ((_budgetChartTemplateDetMappingSecurityRoles!=null) && (_budgetChartTemplateDetMappingSecurityRoles.Count>0) && !this.MarkedForDeletion)?_budgetChartTemplateDetMappingSecurityRoles:null);
				info.AddValue("_budgetChartTmplCostSplitUpMappings", ((_budgetChartTmplCostSplitUpMappings!=null) && (_budgetChartTmplCostSplitUpMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpMappings:null);
				info.AddValue("_budgetChartTmpltDetMappingVesManOffTypes", ((_budgetChartTmpltDetMappingVesManOffTypes!=null) && (_budgetChartTmpltDetMappingVesManOffTypes.Count>0) && !this.MarkedForDeletion)?_budgetChartTmpltDetMappingVesManOffTypes:null);
				info.AddValue("_budgetCrewProjectionPercentageEntities", ((_budgetCrewProjectionPercentageEntities!=null) && (_budgetCrewProjectionPercentageEntities.Count>0) && !this.MarkedForDeletion)?_budgetCrewProjectionPercentageEntities:null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
				info.AddValue("_budgetChartTemplateHdr", (!this.MarkedForDeletion?_budgetChartTemplateHdr:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartTemplateDetRelations().GetAllRelations();
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTemplateCostSplitUpEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTemplateDetEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Children are the lines whose CtdParent equals this entity's CtdId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdParent, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTemplateDetMappingSecurityRoleEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDetMappingSecurityRoles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetMappingSecurityRoleFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTmplCostSplitUpMappingEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpMappingFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTmpltDetMappingVesManOffTypeEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmpltDetMappingVesManOffTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmpltDetMappingVesManOffTypeFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetCrewProjectionPercentageEntity over the 1:n relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectionPercentageEntities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectionPercentageFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and AccountMasterEntity over the m:1 relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTemplateDetEntity over the m:1 relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The parent is selected by matching its CtdId to this entity's CtdParent. A top-level
			// line with a null CtdParent compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, this.CtdParent));

			return bucket;
		}

		/// <summary> Gets an instance of the IRelationPredicateBucket which has all the info to create the relation between this entity and BudgetChartTemplateHdrEntity over the m:1 relation they have, using the relation between them. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateHdrFields.BchId, null, ComparisonOperator.Equal, this.BchId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory));
		}

		/// <summary>Collects all the entity collection type members and adds them to the queue passed, for usage by the save framework (CollectionsQueue)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because items are paired by position.
			collectionsQueue.Enqueue(_budgetChartTemplateCostSplitUps);
			collectionsQueue.Enqueue(_budgetChartTemplateDets);
			collectionsQueue.Enqueue(_budgetChartTemplateDetMappingSecurityRoles);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetChartTmpltDetMappingVesManOffTypes);
			collectionsQueue.Enqueue(_budgetCrewProjectionPercentageEntities);
		}

		/// <summary>Gets all the entity collection type members from the queue passed, for usage by the save framework (CollectionsQueue)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Items are dequeued in the same order they were enqueued. Reordering either list
			// assigns a collection to the wrong field, and the cast then throws.
			_budgetChartTemplateCostSplitUps = (EntityCollection<BudgetChartTemplateCostSplitUpEntity>)collectionsQueue.Dequeue();
			_budgetChartTemplateDets = (EntityCollection<BudgetChartTemplateDetEntity>)collectionsQueue.Dequeue();
			_budgetChartTemplateDetMappingSecurityRoles = (EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetChartTmpltDetMappingVesManOffTypes = (EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>)collectionsQueue.Dequeue();
			_budgetCrewProjectionPercentageEntities = (EntityCollection<BudgetCrewProjectionPercentageEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Indicates whether the entity has any member collections with items which have to be saved</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts even when it is empty, because only null is tested
			// here.
			bool result = false;
			result |= _budgetChartTemplateCostSplitUps != null;
			result |= _budgetChartTemplateDets != null;
			result |= _budgetChartTemplateDetMappingSecurityRoles != null;
			result |= _budgetChartTmplCostSplitUpMappings != null;
			result |= _budgetChartTmpltDetMappingVesManOffTypes != null;
			result |= _budgetCrewProjectionPercentageEntities != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collection queue, for use with the save framework (CollectionsQueue)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection in the fixed order. A false flag leaves
			// that collection null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTemplateCostSplitUpEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTemplateDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetMappingSecurityRoleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewProjectionPercentageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectionPercentageEntityFactory))) : null);
		}

		/// <summary>Create the related data dictionary, for use with the save framework (related data)</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			toReturn.Add("BudgetChartTemplateHdr", _budgetChartTemplateHdr);
			toReturn.Add("BudgetChartTemplateCostSplitUps", _budgetChartTemplateCostSplitUps);
			toReturn.Add("BudgetChartTemplateDets", _budgetChartTemplateDets);
			toReturn.Add("BudgetChartTemplateDetMappingSecurityRoles", _budgetChartTemplateDetMappingSecurityRoles);
			toReturn.Add("BudgetChartTmplCostSplitUpMappings", _budgetChartTmplCostSplitUpMappings);
			toReturn.Add("BudgetChartTmpltDetMappingVesManOffTypes", _budgetChartTmpltDetMappingVesManOffTypes);
			toReturn.Add("BudgetCrewProjectionPercentageEntities", _budgetCrewProjectionPercentageEntities);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdInvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdIsApplicableForProjection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdPosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdViewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetChartTemplateDetRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetChartTemplateDets", resetFKFields, new int[] { (int)BudgetChartTemplateDetFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Any other value first detaches the old
			// entity, signalling it and resetting the key, and then attaches the new one.
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetChartTemplateDetRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", StaticBudgetChartTemplateDetRelations.BudgetChartTemplateDetEntityUsingCtdIdCtdParentStatic, true, signalRelatedEntity, "BudgetChartTemplateDets", resetFKFields, new int[] { (int)BudgetChartTemplateDetFieldIndex.CtdParent } );
			_budgetChartTemplateDet = null;
		}

		/// <summary> setups the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
		{
			// Same rule as for the account: the old parent is detached before the new parent is
			// attached.
			if(_budgetChartTemplateDet!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", StaticBudgetChartTemplateDetRelations.BudgetChartTemplateDetEntityUsingCtdIdCtdParentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateDetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetChartTemplateHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", StaticBudgetChartTemplateDetRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, signalRelatedEntity, "BudgetChartTemplateDets", resetFKFields, new int[] { (int)BudgetChartTemplateDetFieldIndex.BchId } );
			_budgetChartTemplateHdr = null;
		}

		/// <summary> setups the sync logic for member _budgetChartTemplateHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateHdr(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateHdr!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateHdr(true, true);
				_budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", StaticBudgetChartTemplateDetRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateHdrPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTemplateDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as-is. Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations factory.</summary>
		public static new BudgetChartTemplateDetRelations Relations { get { return new BudgetChartTemplateDetRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUps
		{
			// Each prefetch path takes the first relation for its name. GetRelationsForField must
			// therefore return exactly one relation for these names.
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetChartTemplateCostSplitUpEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDet' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDets
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetChartTemplateDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDetMappingSecurityRole' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDetMappingSecurityRoles
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetMappingSecurityRoleEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDetMappingSecurityRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity, 0, null, null, null, null, "BudgetChartTemplateDetMappingSecurityRoles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTmplCostSplitUpMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpMappings
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTmpltDetMappingVesManOffType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmpltDetMappingVesManOffTypes
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmpltDetMappingVesManOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmpltDetMappingVesManOffTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity, 0, null, null, null, null, "BudgetChartTmpltDetMappingVesManOffTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewProjectionPercentage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewProjectionPercentageEntities
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetCrewProjectionPercentageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectionPercentageEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewProjectionPercentageEntities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectionPercentageEntity, 0, null, null, null, null, "BudgetCrewProjectionPercentageEntities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDet' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateHdr' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateHdr
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, 0, null, null, null, null, "BudgetChartTemplateHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a hashtable with custom property names, stored per field name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets a hashtable with hashtables of custom field property names, stored per field name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AccId property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."AccId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.AccId, value); }
		}

		/// <summary>The BchId property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."BchId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BchId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.BchId, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.BchId, value); }
		}

		/// <summary>The CtdCreatedBy property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdCreatedBy, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdCreatedBy, value); }
		}

		/// <summary>The CtdCreatedOn property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> CtdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdCreatedOn, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdCreatedOn, value); }
		}

		/// <summary>The CtdDesc property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdDesc
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdDesc, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdDesc, value); }
		}

		/// <summary>The CtdId property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True , False</remarks>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdId, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdId, value); }
		}

		/// <summary>The CtdInvType property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdInvType".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CtdInvType
		{
			// CtdInvType is stored as TinyInt, so only 0 to 255 fit even though the property is
			// Int32.
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdInvType, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdInvType, value); }
		}

		/// <summary>The CtdIsActive property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CtdIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdIsActive, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdIsActive, value); }
		}

		/// <summary>The CtdIsApplicableForProjection property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdIsApplicableForProjection".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CtdIsApplicableForProjection
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdIsApplicableForProjection, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdIsApplicableForProjection, value); }
		}

		/// <summary>The CtdLevel property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdLevel".<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Double> CtdLevel
		{
			// CtdLevel is stored as a floating-point value, so equality tests on it can fail.
			get { return (System.Nullable<System.Double>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdLevel, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdLevel, value); }
		}

		/// <summary>The CtdParent property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdParent".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdParent
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdParent, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdParent, value); }
		}

		/// <summary>The CtdPosting property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdPosting".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdPosting
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdPosting, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdPosting, value); }
		}

		/// <summary>The CtdSeq property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdSeq".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Int32> CtdSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdSeq, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdSeq, value); }
		}

		/// <summary>The CtdType property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdType
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdType, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdType, value); }
		}

		/// <summary>The CtdUpdatedBy property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdUpdatedBy, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdUpdatedBy, value); }
		}

		/// <summary>The CtdUpdatedOn property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> CtdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdUpdatedOn, false); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdUpdatedOn, value); }
		}

		/// <summary>The CtdViewId property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."CtdViewId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CtdViewId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateDetFieldIndex.CtdViewId, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.CtdViewId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetChartTemplateDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateDet"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False , False</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable. Reading it unset returns the default from GetValue rather
			// than null.
			get { return (System.Guid)GetValue((int)BudgetChartTemplateDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetChartTemplateDetFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the custom properties hashtable per field. Hashtable contains per field a hashtable with name value pairs representing a custom property for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetChartTemplateCostSplitUpEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetChartTemplateCostSplitUpEntity))]

		public virtual EntityCollection<BudgetChartTemplateCostSplitUpEntity> BudgetChartTemplateCostSplitUps
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTemplateCostSplitUpEntity, BudgetChartTemplateCostSplitUpEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetChartTemplateCostSplitUps);	}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetChartTemplateDetEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetChartTemplateDetEntity))]

		public virtual EntityCollection<BudgetChartTemplateDetEntity> BudgetChartTemplateDets
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTemplateDetEntity, BudgetChartTemplateDetEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetChartTemplateDets);	}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetChartTemplateDetMappingSecurityRoleEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetChartTemplateDetMappingSecurityRoleEntity))]

		public virtual EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity> BudgetChartTemplateDetMappingSecurityRoles
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity, BudgetChartTemplateDetMappingSecurityRoleEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetChartTemplateDetMappingSecurityRoles);	}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetChartTmplCostSplitUpMappingEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetChartTmplCostSplitUpMappingEntity))]

		public virtual EntityCollection<BudgetChartTmplCostSplitUpMappingEntity> BudgetChartTmplCostSplitUpMappings
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpMappingEntity, BudgetChartTmplCostSplitUpMappingEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetChartTmplCostSplitUpMappings);	}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetChartTmpltDetMappingVesManOffTypeEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetChartTmpltDetMappingVesManOffTypeEntity))]

		public virtual EntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity> BudgetChartTmpltDetMappingVesManOffTypes
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTmpltDetMappingVesManOffTypeEntity, BudgetChartTmpltDetMappingVesManOffTypeEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetChartTmpltDetMappingVesManOffTypes);	}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetCrewProjectionPercentageEntity' which is related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(BudgetCrewProjectionPercentageEntity))]

		public virtual EntityCollection<BudgetCrewProjectionPercentageEntity> BudgetCrewProjectionPercentageEntities
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrewProjectionPercentageEntity, BudgetCrewProjectionPercentageEntityFactory>("BudgetChartTemplateDet", true, false, ref _budgetCrewProjectionPercentageEntities);	}
		}


		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has a 1:n relation with this entity (one 'AccountMasterEntity' Has many 'BudgetChartTemplateDetEntity' ). The entity contained will be associated with this entity after the call.</summary>
		[System.ComponentModel.Browsable(false)]

		public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would change the related entity's collections.
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateDets", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has a 1:n relation with this entity (one 'BudgetChartTemplateDetEntity' Has many 'BudgetChartTemplateDetEntity' ). The entity contained will be associated with this entity after the call.</summary>
		[System.ComponentModel.Browsable(false)]

		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get	{ return _budgetChartTemplateDet; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetChartTemplateDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateDets", "BudgetChartTemplateDet", _budgetChartTemplateDet, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateHdrEntity' which has a 1:n relation with this entity (one 'BudgetChartTemplateHdrEntity' Has many 'BudgetChartTemplateDetEntity' ). The entity contained will be associated with this entity after the call.</summary>
		[System.ComponentModel.Browsable(false)]

		public virtual BudgetChartTemplateHdrEntity BudgetChartTemplateHdr
		{
			get	{ return _budgetChartTemplateHdr; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetChartTemplateHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateDets", "BudgetChartTemplateHdr", _budgetChartTemplateHdr, true); 
				}
			}
		}




		/// <summary>Gets a value indicating which inheritance hierarchy type this Entity instance is part of. Currently there is no inheritance supported so it's always InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating if the entity class is the subtype of a type hierarchy.  Currently there is no inheritance supported so it's always false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the 'EntityType' field. This property is used by deserializer to create the correct instance of an entity in an hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity; } }

		#endregion

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Raised by IsValidEntity whenever the entity's validity flips between valid and invalid.
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// use to validate this entity <br />
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message set an error. A passing rule does not
			// clear an error set earlier, so a stale error keeps the entity invalid.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged makes data-bound editors re-read the error for this
					// field.
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity reflects every field error on the entity, including ones set through
			// SetRelatedEntityFieldError, not just the rules checked above.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on each save, so a
			// locator must be configured before any entity is saved.
			var _userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here those are CtdCreatedBy, CtdCreatedOn,
			// CtdUpdatedBy and CtdUpdatedOn.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId the field is left untouched rather
                        // than cleared. A caller-set value, or null, then survives.
                        if (_userService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = _userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The DateTime column type
						// holds it with about 3 ms precision.
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore gets matching CreatedOn and UpdatedOn values.
				if (field.EndsWith("UpdatedBy"))
				{
                    if (_userService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = _userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		
		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves all four audit fields exactly as the
			// caller set them, including on insert.
			if (ByPassAutoAuditing == false)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values that will be saved.
			if (this.ValidateThis() == false)
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorKvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorKvp.Value);
					}
				}
				// Throwing here aborts the save before the key is generated, so an invalid new
				// entity never receives a primary key. The message lists every field error
				// collected by ValidateThis, one per line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key whose
			// value is still null. A caller-supplied CtdId, including an empty string, is kept as
			// given. A composite or non-string key is never filled here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is consulted first and may decline this entity. In
							// that case CtdId stays null and the save proceeds with no key
							// assigned.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var newPk = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Method to set related entity error from code
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is raised without appending to existing errors, and the property change
			// notification lets bound UI show it at once.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Included Code

		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";
			public static readonly string BudgetChartTemplateHdr = "BudgetChartTemplateHdr";
			public static readonly string BudgetChartTemplateCostSplitUps = "BudgetChartTemplateCostSplitUps";
			public static readonly string BudgetChartTemplateDets = "BudgetChartTemplateDets";
			public static readonly string BudgetChartTemplateDetMappingSecurityRoles = "BudgetChartTemplateDetMappingSecurityRoles";
			public static readonly string BudgetChartTmplCostSplitUpMappings = "BudgetChartTmplCostSplitUpMappings";
			public static readonly string BudgetChartTmpltDetMappingVesManOffTypes = "BudgetChartTmpltDetMappingVesManOffTypes";
			public static readonly string BudgetCrewProjectionPercentageEntities = "BudgetCrewProjectionPercentageEntities";
		}
	}
}
