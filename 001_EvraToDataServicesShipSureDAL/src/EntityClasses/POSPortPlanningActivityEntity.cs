///////////////////////////////////////////////////////////////
// This is generated code.
////////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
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
	/// <summary>Entity class which represents the entity 'POSPortPlanningActivity'.<br/><br/></summary>
	[Serializable]
	public class POSPortPlanningActivityEntity : CommonEntityBase
	{
		private EntityCollection<PortPlanningActivityCommentEntity> _portPlanningActivityComments;
		private CompanyEntity _company;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private CurrencyEntity _currency;
		private DepartmentEntity _department;
		private PosAttributeLookupEntity _posAttributeLookupCategory;
		private PosAttributeLookupEntity _posAttributeLookupStatus;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookupModule;
		private VesselAttributeLookupEntity _vesselAttributeLookupStaffType;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The rule map is keyed by field name, so adding a rule under an existing name replaces
		/// the earlier one.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived entity classes and before static methods are called.</summary>
		static POSPortPlanningActivityEntity()
		{
			// The static constructor runs once per AppDomain. The dictionaries are shared by all
			// instances and are not meant to be changed at run time.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public POSPortPlanningActivityEntity():base("POSPortPlanningActivityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSPortPlanningActivityEntity(IEntityFields2 fields):base("POSPortPlanningActivityEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this POSPortPlanningActivityEntity</param>
		public POSPortPlanningActivityEntity(IValidator validator):base("POSPortPlanningActivityEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ppaId">PK value for POSPortPlanningActivity which data should be fetched into this POSPortPlanningActivity object</param>
		public POSPortPlanningActivityEntity(System.String ppaId):base("POSPortPlanningActivityEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set here. The data is loaded when an adapter fetches this
			// entity.
			this.PpaId = ppaId;
		}

		/// <summary> CTor</summary>
		/// <param name="ppaId">PK value for POSPortPlanningActivity which data should be fetched into this POSPortPlanningActivity object</param>
		/// <param name="validator">The custom validator object for this POSPortPlanningActivityEntity</param>
		public POSPortPlanningActivityEntity(System.String ppaId, IValidator validator):base("POSPortPlanningActivityEntity")
		{
			InitClassEmpty(validator, null);
			this.PpaId = ppaId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
 		protected POSPortPlanningActivityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation delegates are not serialized, so a deserialized entity starts with an
			// empty rule set.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization none of these members were written, so nothing is read
			// back. The base class handles the whole entity in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The comments collection comes back as null when it was empty or the entity was
				// marked for deletion when written. The PortPlanningActivityComments property then
				// creates a new one on first access.
				this._portPlanningActivityComments = (EntityCollection<PortPlanningActivityCommentEntity>)info.GetValue("_portPlanningActivityComments", typeof(EntityCollection<PortPlanningActivityCommentEntity>));
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					// AfterSave handlers are not serialized. Each restored related entity is
					// hooked again so that its saves still reach this entity.
					this._company.AfterSave += this.OnEntityAfterSave;
				}
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					this._crewPersonalDetail.AfterSave += this.OnEntityAfterSave;
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(this._crewRank!=null)
				{
					this._crewRank.AfterSave += this.OnEntityAfterSave;
				}
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(this._currency!=null)
				{
					this._currency.AfterSave += this.OnEntityAfterSave;
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(this._department!=null)
				{
					this._department.AfterSave += this.OnEntityAfterSave;
				}
				this._posAttributeLookupCategory = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupCategory", typeof(PosAttributeLookupEntity));
				if(this._posAttributeLookupCategory!=null)
				{
					this._posAttributeLookupCategory.AfterSave += this.OnEntityAfterSave;
				}
				this._posAttributeLookupStatus = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupStatus", typeof(PosAttributeLookupEntity));
				if(this._posAttributeLookupStatus!=null)
				{
					this._posAttributeLookupStatus.AfterSave += this.OnEntityAfterSave;
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave += this.OnEntityAfterSave;
				}
				this._vesselAttributeLookupModule = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookupModule", typeof(VesselAttributeLookupEntity));
				if(this._vesselAttributeLookupModule!=null)
				{
					this._vesselAttributeLookupModule.AfterSave += this.OnEntityAfterSave;
				}
				this._vesselAttributeLookupStaffType = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookupStaffType", typeof(VesselAttributeLookupEntity));
				if(this._vesselAttributeLookupStaffType!=null)
				{
					this._vesselAttributeLookupStaffType.AfterSave += this.OnEntityAfterSave;
				}
				this._crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(this._crewPersonalDetailsTemp!=null)
				{
					this._crewPersonalDetailsTemp.AfterSave += this.OnEntityAfterSave;
				}

				// The fix-up runs only after every related member is restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to an FK field detaches the related object that no longer matches.
			// Passing false for the reset argument keeps the value just assigned instead of
			// clearing it.
			switch((POSPortPlanningActivityFieldIndex)fieldIndex)
			{
				case POSPortPlanningActivityFieldIndex.CmpIdAgent:
					// Detaching signals the company so that it removes this activity from its own
					// collection.
					DesetupSyncCompany(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.PlkIdCategory:
					DesetupSyncPosAttributeLookupCategory(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.PlkIdStatus:
					DesetupSyncPosAttributeLookupStatus(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.VlkIdModule:
					DesetupSyncVesselAttributeLookupModule(true, false);
					break;
				case POSPortPlanningActivityFieldIndex.VlkIdStaffType:
					DesetupSyncVesselAttributeLookupStaffType(true, false);
					break;
				// Fields without a navigator, such as PosId and UomIdUnit, fall through to the
				// base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "PosAttributeLookupCategory":
					this.PosAttributeLookupCategory = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupStatus":
					this.PosAttributeLookupStatus = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookupModule":
					this.VesselAttributeLookupModule = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookupStaffType":
					this.VesselAttributeLookupStaffType = (VesselAttributeLookupEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "PortPlanningActivityComments":
					// Prefetch adds each fetched comment one at a time. Fetching twice into the
					// same entity can therefore add a comment twice.
					this.PortPlanningActivityComments.Add((PortPlanningActivityCommentEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook, so custom navigators can be filled by
					// prefetch too.
					OnSetRelatedEntityProperty(propertyName, entity); break;
			}
		}
		
		/// <summary>Gets the relations of this entity for the field with the fieldName specified, so that related entities can be obtained from the object graph. The container RelationCollection returned contains all the relation objects for the fieldName asked for. If no relations are available for the field, an empty RelationCollection is returned.</summary>
		/// <param name="fieldName">Name of the field of the generated type which represents the field.</param>
		/// <returns>RelationCollection for the fieldname given. If the field doesn't have related entities or isn't a fieldname of this entity, an empty collection object is returned</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.CompanyEntityUsingCmpIdAgent);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Currency":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "Department":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.DepartmentEntityUsingDepId);
					break;
				case "PosAttributeLookupCategory":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.PosAttributeLookupEntityUsingPlkIdCategory);
					break;
				case "PosAttributeLookupStatus":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.PosAttributeLookupEntityUsingPlkIdStatus);
					break;
				case "Vessel":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookupModule":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.VesselAttributeLookupEntityUsingVlkIdModule);
					break;
				case "VesselAttributeLookupStaffType":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.VesselAttributeLookupEntityUsingVlkIdStaffType);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "PortPlanningActivityComments":
					toReturn.Add(POSPortPlanningActivityEntity.Relations.PortPlanningActivityCommentEntityUsingPpaId);
					break;
				// An unknown field name yields an empty collection, not an error. Callers that
				// index into the result must expect this.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if for this entity there are more one-way relations than the passed in entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the propertyname specified represents an entity property which represents a 1:1 relation with another entity and the row in the database is the 'parent' side of the relation, otherwise false </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var activePropertyOption = propertyName;
			switch(activePropertyOption)
			{
				// Both branches call the base with the same value, so a null name gets the same
				// result as any other.
				case null:
					return base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. Ignores ManyToMany relations but instead calls the virtual SetRelatedEntity() method to set the Pk side of the relation using this POSPortPlanningActivityEntity. Then re-sets
		/// the related entity property to the entity specified.  </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "PosAttributeLookupCategory":
					SetupSyncPosAttributeLookupCategory(relatedEntity);
					break;
				case "PosAttributeLookupStatus":
					SetupSyncPosAttributeLookupStatus(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookupModule":
					SetupSyncVesselAttributeLookupModule(relatedEntity);
					break;
				case "VesselAttributeLookupStaffType":
					SetupSyncVesselAttributeLookupStaffType(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "PortPlanningActivityComments":
					// Comments are added to the collection rather than assigned, because the
					// collection side has no FK on this entity.
					this.PortPlanningActivityComments.Add((PortPlanningActivityCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting is driven from the other side, so the related entity is not signalled
			// back, which would recurse. The FK field is cleared because the link is gone.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "PosAttributeLookupCategory":
					DesetupSyncPosAttributeLookupCategory(false, true);
					break;
				case "PosAttributeLookupStatus":
					DesetupSyncPosAttributeLookupStatus(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookupModule":
					DesetupSyncVesselAttributeLookupModule(false, true);
					break;
				case "VesselAttributeLookupStaffType":
					DesetupSyncVesselAttributeLookupStaffType(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "PortPlanningActivityComments":
					// The removal goes through the framework so that the comment's back reference
					// is handled per the signal flag.
					this.PerformRelatedEntityRemoval(this.PortPlanningActivityComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities referenced by this entity via FK fields or via ManyToMany relations. Used internally.</summary>
		/// <remarks>Used internally by DAO Classes.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty, so no entity is reported through this path.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which depend on this entity. Behavior depends on if the referenced entities are using optimistic concurrency and have a version field, if so they depend on the row will
		/// be updated. In all other cases, this entity is deleted. Used internally.</summary>
		/// <remarks>Used internally by DAO Classes.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every non-null related entity is listed. A null navigator is skipped even when its
			// FK field holds a value.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._currency!=null)
			{
				toReturn.Add(this._currency);
			}
			if(this._department!=null)
			{
				toReturn.Add(this._department);
			}
			if(this._posAttributeLookupCategory!=null)
			{
				toReturn.Add(this._posAttributeLookupCategory);
			}
			if(this._posAttributeLookupStatus!=null)
			{
				toReturn.Add(this._posAttributeLookupStatus);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			if(this._vesselAttributeLookupModule!=null)
			{
				toReturn.Add(this._vesselAttributeLookupModule);
			}
			if(this._vesselAttributeLookupStaffType!=null)
			{
				toReturn.Add(this._vesselAttributeLookupStaffType);
			}
			if(this._crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(this._crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary> Gets a list of datasource on which an active transaction is busy. Used internally.</summary>
		/// <remarks>Used internally by DAO Classes.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Accessing the property here creates the comments collection if it does not exist
			// yet.
			toReturn.Add(this.PortPlanningActivityComments);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection is written as null to keep the stream small. A
				// marked-for-deletion entity drops its comments so they do not travel with it.
				info.AddValue("_portPlanningActivityComments", ((_portPlanningActivityComments!=null) && (_portPlanningActivityComments.Count>0) && !this.MarkedForDeletion)?_portPlanningActivityComments:null);
				// Related entities are left out for an entity marked for deletion. After a round
				// trip such an entity has no navigators, but its FK field values are kept.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_posAttributeLookupCategory", (!this.MarkedForDeletion?_posAttributeLookupCategory:null));
				info.AddValue("_posAttributeLookupStatus", (!this.MarkedForDeletion?_posAttributeLookupStatus:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookupModule", (!this.MarkedForDeletion?_vesselAttributeLookupModule:null));
				info.AddValue("_vesselAttributeLookupStaffType", (!this.MarkedForDeletion?_vesselAttributeLookupStaffType:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			// The base call runs after this class has written its members and writes the fields
			// and the rest of the state.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSPortPlanningActivityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PortPlanningActivityComment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortPlanningActivityComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortPlanningActivityCommentFields.PpaId, null, ComparisonOperator.Equal, this.PpaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdAgent));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Department' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PosAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdCategory));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PosAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookupModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdModule));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookupStaffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdStaffType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSPortPlanningActivityEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Base members are queued first and this class's collection last.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly that order.
			collectionsQueue.Enqueue(this._portPlanningActivityComments);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above. A mismatch would assign
			// another class's collection and fail on the cast.
			this._portPlanningActivityComments = (EntityCollection<PortPlanningActivityCommentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An instantiated but empty collection still counts as populated.
			toReturn |= (this._portPlanningActivityComments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flag is consumed after the base has taken its own. When it is false, a
			// null takes the slot so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortPlanningActivityCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortPlanningActivityCommentEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null navigators are still added under their names, so callers always find all twelve
			// keys.
			toReturn.Add("Company", _company);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Department", _department);
			toReturn.Add("PosAttributeLookupCategory", _posAttributeLookupCategory);
			toReturn.Add("PosAttributeLookupStatus", _posAttributeLookupStatus);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookupModule", _vesselAttributeLookupModule);
			toReturn.Add("VesselAttributeLookupStaffType", _vesselAttributeLookupStaffType);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("PortPlanningActivityComments", _portPlanningActivityComments);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level dictionary stays empty. Each field gets its own empty map, keyed by
			// the exact property name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdAgent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaInspectorForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaInspectorSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaResponsiblePerson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaResponsibleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomIdUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdModule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStaffType", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPOSPortPlanningActivityRelations.CompanyEntityUsingCmpIdAgentStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.CmpIdAgent } );
			// The member is cleared only after the framework has used the old reference to unhook
			// its handler.
			_company = null;
		}
	
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the instance already held returns here. Without this check the entity
			// would be detached and reattached, and its FK field would be reset in between.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old related entity is detached, with its FK field reset and the entity
			// signalled, before the new one is stored. This order keeps two entities from both
			// listing this activity.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			// The empty name array means no property of this entity is re-raised when the company
			// changes.
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPOSPortPlanningActivityRelations.CompanyEntityUsingCmpIdAgentStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the company is forwarded, so every notification falls to the empty
			// default.
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPOSPortPlanningActivityRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPOSPortPlanningActivityRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPOSPortPlanningActivityRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.RnkId } );
			_crewRank = null;
		}
	
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPOSPortPlanningActivityRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPOSPortPlanningActivityRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.CurId } );
			_currency = null;
		}
	
		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticPOSPortPlanningActivityRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticPOSPortPlanningActivityRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.DepId } );
			_department = null;
		}
	
		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department==relatedEntity)
			{
				return;
			}
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticPOSPortPlanningActivityRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _posAttributeLookupCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse member name differs between the category and status lookups. Both point
			// at the same lookup type, so each relation needs its own collection on that side.
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupCategory, new PropertyChangedEventHandler( OnPosAttributeLookupCategoryPropertyChanged ), "PosAttributeLookupCategory", StaticPOSPortPlanningActivityRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, signalRelatedEntity, "PosportPlanningActivitiesCategory", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.PlkIdCategory } );
			_posAttributeLookupCategory = null;
		}
	
		/// <summary> setups the sync logic for member _posAttributeLookupCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupCategory(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupCategory==relatedEntity)
			{
				return;
			}
			DesetupSyncPosAttributeLookupCategory(true, true);
			_posAttributeLookupCategory = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posAttributeLookupCategory, new PropertyChangedEventHandler( OnPosAttributeLookupCategoryPropertyChanged ), "PosAttributeLookupCategory", StaticPOSPortPlanningActivityRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnPosAttributeLookupCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _posAttributeLookupStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupStatus, new PropertyChangedEventHandler( OnPosAttributeLookupStatusPropertyChanged ), "PosAttributeLookupStatus", StaticPOSPortPlanningActivityRelations.PosAttributeLookupEntityUsingPlkIdStatusStatic, true, signalRelatedEntity, "PosportPlanningActivitiesStatus", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.PlkIdStatus } );
			_posAttributeLookupStatus = null;
		}
	
		/// <summary> setups the sync logic for member _posAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupStatus(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupStatus==relatedEntity)
			{
				return;
			}
			DesetupSyncPosAttributeLookupStatus(true, true);
			_posAttributeLookupStatus = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posAttributeLookupStatus, new PropertyChangedEventHandler( OnPosAttributeLookupStatusPropertyChanged ), "PosAttributeLookupStatus", StaticPOSPortPlanningActivityRelations.PosAttributeLookupEntityUsingPlkIdStatusStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnPosAttributeLookupStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSPortPlanningActivityRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSPortPlanningActivityRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselAttributeLookupModule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookupModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with the two PosAttributeLookup links, the module and staff-type links share a
			// target type and use distinct reverse member names.
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookupModule, new PropertyChangedEventHandler( OnVesselAttributeLookupModulePropertyChanged ), "VesselAttributeLookupModule", StaticPOSPortPlanningActivityRelations.VesselAttributeLookupEntityUsingVlkIdModuleStatic, true, signalRelatedEntity, "PosportPlanningActivitiesModule", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.VlkIdModule } );
			_vesselAttributeLookupModule = null;
		}
	
		/// <summary> setups the sync logic for member _vesselAttributeLookupModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookupModule(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookupModule==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselAttributeLookupModule(true, true);
			_vesselAttributeLookupModule = (VesselAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselAttributeLookupModule, new PropertyChangedEventHandler( OnVesselAttributeLookupModulePropertyChanged ), "VesselAttributeLookupModule", StaticPOSPortPlanningActivityRelations.VesselAttributeLookupEntityUsingVlkIdModuleStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnVesselAttributeLookupModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselAttributeLookupStaffType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookupStaffType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookupStaffType, new PropertyChangedEventHandler( OnVesselAttributeLookupStaffTypePropertyChanged ), "VesselAttributeLookupStaffType", StaticPOSPortPlanningActivityRelations.VesselAttributeLookupEntityUsingVlkIdStaffTypeStatic, true, signalRelatedEntity, "PosportPlanningActivitiesStaffType", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.VlkIdStaffType } );
			_vesselAttributeLookupStaffType = null;
		}
	
		/// <summary> setups the sync logic for member _vesselAttributeLookupStaffType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookupStaffType(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookupStaffType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselAttributeLookupStaffType(true, true);
			_vesselAttributeLookupStaffType = (VesselAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselAttributeLookupStaffType, new PropertyChangedEventHandler( OnVesselAttributeLookupStaffTypePropertyChanged ), "VesselAttributeLookupStaffType", StaticPOSPortPlanningActivityRelations.VesselAttributeLookupEntityUsingVlkIdStaffTypeStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnVesselAttributeLookupStaffTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticPOSPortPlanningActivityRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "POSPortPlanningActivities", resetFKFields, new int[] { (int)POSPortPlanningActivityFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
	
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticPOSPortPlanningActivityRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications on referenced entities</summary>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propToNotify = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
 			// Injection runs before the completion hook, so overrides of that hook can use
 			// injected members.
 			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the class using an empty constructor.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes fields, they become this entity's fields as given. Otherwise
			// a fresh set is built.
			this.Fields = fields ?? CreateFields();
			// Assigning the validator before member setup makes it available to dependency
			// injection and to the completion hook.
			Validator = validator;
			InitClassMembers();
			OnInitialized(); // in case a developer hooked any events in the OnInitialized() implementation.
		}
		
		/// <summary>Gets the relations object with the relations of this entity. Used by DAO Framework. Internal use only.</summary>
		/// <remarks>Use the more typed available Relations objects like, PostRelation.. which act as a object factory for RelationPredicateBucket instances.</remarks>
		public static POSPortPlanningActivityRelations Relations
		{
			// A new relations object is built on every read, so callers must not rely on shared
			// state between reads.
			get	{ return new POSPortPlanningActivityRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortPlanningActivityComment' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortPlanningActivityComments
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// Renaming the case there would make the lookup come back empty and this getter would
			// throw.
			get	{ return new PrefetchPathElement2( new EntityCollection<PortPlanningActivityCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortPlanningActivityCommentEntityFactory))), (IEntityRelation)GetRelationsForField("PortPlanningActivityComments")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.PortPlanningActivityCommentEntity, 0, null, null, null, null, "PortPlanningActivityComments", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// A many-to-one prefetch still loads into a collection. Each fetched company is then
			// assigned to the matching activity through SetRelatedEntityProperty.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupCategory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookupCategory")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupCategory", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupStatus
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookupStatus")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupStatus", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookupModule
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookupModule")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookupModule", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookupStaffType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookupStaffType")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookupStaffType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EntityType.POSPortPlanningActivityEntity, (int)EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CmpIdAgent property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String CmpIdAgent
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.CmpIdAgent, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.CmpIdAgent, value); }
		}

		/// <summary> The CrwId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.CrwId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The CurId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.CurId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.CurId, value); }
		}

		/// <summary> The DepId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.DepId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.DepId, value); }
		}

		/// <summary> The PlkIdCategory property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PlkIdCategory
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PlkIdCategory, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PlkIdCategory, value); }
		}

		/// <summary> The PlkIdStatus property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PlkIdStatus
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PlkIdStatus, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PlkIdStatus, value); }
		}

		/// <summary> The PosId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PosId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PosId, value); }
		}

		/// <summary> The PpaAmount property of the Entity POSPortPlanningActivity</summary>
		public virtual Nullable<System.Decimal> PpaAmount
		{
			// Passing false returns null for a database null. The true flag on the non-nullable
			// properties instead yields the type default, for example DateTime.MinValue for
			// PpaCreatedOn.
			get { return (Nullable<System.Decimal>)GetValue((int)POSPortPlanningActivityFieldIndex.PpaAmount, false); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaAmount, value); }
		}

		/// <summary> The PpaComments property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaComments
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaComments, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaComments, value); }
		}

		/// <summary> The PpaCreatedBy property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaCreatedBy
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaCreatedBy, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaCreatedBy, value); }
		}

		/// <summary> The PpaCreatedOn property of the Entity POSPortPlanningActivity</summary>
		public virtual System.DateTime PpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSPortPlanningActivityFieldIndex.PpaCreatedOn, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaCreatedOn, value); }
		}

		/// <summary> The PpaDeleted property of the Entity POSPortPlanningActivity</summary>
		public virtual System.Boolean PpaDeleted
		{
			// A null PpaDeleted reads as false because of the default flag.
			get { return (System.Boolean)GetValue((int)POSPortPlanningActivityFieldIndex.PpaDeleted, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaDeleted, value); }
		}

		/// <summary> The PpaDescription property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaDescription
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaDescription, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaDescription, value); }
		}

		/// <summary> The PpaFromDate property of the Entity POSPortPlanningActivity</summary>
		public virtual Nullable<System.DateTime> PpaFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSPortPlanningActivityFieldIndex.PpaFromDate, false); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaFromDate, value); }
		}

		/// <summary> The PpaId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaId, value); }
		}

		/// <summary> The PpaInspectorForename property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaInspectorForename
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaInspectorForename, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaInspectorForename, value); }
		}

		/// <summary> The PpaInspectorSurname property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaInspectorSurname
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaInspectorSurname, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaInspectorSurname, value); }
		}

		/// <summary> The PpaQuantity property of the Entity POSPortPlanningActivity</summary>
		public virtual Nullable<System.Decimal> PpaQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSPortPlanningActivityFieldIndex.PpaQuantity, false); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaQuantity, value); }
		}

		/// <summary> The PpaResponsiblePerson property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaResponsiblePerson
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaResponsiblePerson, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaResponsiblePerson, value); }
		}

		/// <summary> The PpaResponsibleRank property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaResponsibleRank
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaResponsibleRank, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaResponsibleRank, value); }
		}

		/// <summary> The PpaTitle property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaTitle
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaTitle, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaTitle, value); }
		}

		/// <summary> The PpaToDate property of the Entity POSPortPlanningActivity</summary>
		public virtual Nullable<System.DateTime> PpaToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSPortPlanningActivityFieldIndex.PpaToDate, false); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaToDate, value); }
		}

		/// <summary> The PpaUpdatedBy property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String PpaUpdatedBy
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.PpaUpdatedBy, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaUpdatedBy, value); }
		}

		/// <summary> The PpaUpdatedOn property of the Entity POSPortPlanningActivity</summary>
		public virtual System.DateTime PpaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSPortPlanningActivityFieldIndex.PpaUpdatedOn, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.PpaUpdatedOn, value); }
		}

		/// <summary> The RnkId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.RnkId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity POSPortPlanningActivity</summary>
		public virtual System.Guid Rowguid
		{
			// A null Rowguid reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)POSPortPlanningActivityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.Rowguid, value); }
		}

		/// <summary> The UomIdUnit property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String UomIdUnit
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.UomIdUnit, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.UomIdUnit, value); }
		}

		/// <summary> The VesId property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.VesId, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.VesId, value); }
		}

		/// <summary> The VlkIdModule property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String VlkIdModule
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.VlkIdModule, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.VlkIdModule, value); }
		}

		/// <summary> The VlkIdStaffType property of the Entity POSPortPlanningActivity</summary>
		public virtual System.String VlkIdStaffType
		{
			get { return (System.String)GetValue((int)POSPortPlanningActivityFieldIndex.VlkIdStaffType, true); }
			set	{ SetValue((int)POSPortPlanningActivityFieldIndex.VlkIdStaffType, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PortPlanningActivityCommentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PortPlanningActivityCommentEntity))]
		public virtual EntityCollection<PortPlanningActivityCommentEntity> PortPlanningActivityComments
		{
			// The collection is built on first read and then reused. Reading the property never
			// returns null.
			get { return GetOrCreateEntityCollection<PortPlanningActivityCommentEntity, PortPlanningActivityCommentEntityFactory>("POSPortPlanningActivity", true, false, ref _portPlanningActivityComments); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// While deserializing, the link is wired directly. The navigator path would signal
				// the other side and adjust FK fields while the graph is still partly built.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The second argument names this activity's collection on the related entity,
					// which keeps both sides in step.
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get	{ return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "Department", _department, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupCategory
		{
			get	{ return _posAttributeLookupCategory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookupCategory(value);
				}
				else
				{
					// The reverse name here is the category collection on the lookup, not the
					// general activity collection used by the other navigators.
					SetSingleRelatedEntityNavigator(value, "PosportPlanningActivitiesCategory", "PosAttributeLookupCategory", _posAttributeLookupCategory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupStatus
		{
			get	{ return _posAttributeLookupStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookupStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosportPlanningActivitiesStatus", "PosAttributeLookupStatus", _posAttributeLookupStatus, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookupModule
		{
			get	{ return _vesselAttributeLookupModule; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookupModule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosportPlanningActivitiesModule", "VesselAttributeLookupModule", _vesselAttributeLookupModule, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookupStaffType
		{
			get	{ return _vesselAttributeLookupStaffType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookupStaffType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosportPlanningActivitiesStaffType", "VesselAttributeLookupStaffType", _vesselAttributeLookupStaffType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get	{ return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSPortPlanningActivities", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.POSPortPlanningActivityEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// The override only defers to the base, so the base initialization still runs once per
			// construction.
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state. Validating an already valid
				// entity raises nothing.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules and records a field error for each failing rule.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing, and validity depends only on errors
			// already recorded.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule returns its message, and null or an empty string means it passed. The
				// dictionary key is the field name the error is filed under.
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Each failing rule files its error under its key. The property-changed signal
					// lets bound views re-read that field's error text.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity counts every recorded field error, not only those added by the loop above.
			// Errors set through SetRelatedEntityFieldError or elsewhere also make the entity
			// invalid. A null error map counts as no errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per stamp and before the loop. A missing
			// registration therefore fails the save even when no field has an audit suffix.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix rather than by index. On this entity that hits
			// PpaCreatedBy, PpaCreatedOn, PpaUpdatedBy and PpaUpdatedOn. A field added later with
			// one of these endings would be stamped too.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new. An insert stamps both
				// the created and updated fields. An update stamps only the updated ones, so the
				// original creator and time survive.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its prior value
						// and is not cleared. The time fields below are still stamped.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated times
						// from one insert can differ by the few ticks between the two assignments.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// This branch sits outside the IsNew test, so every save with auditing on
				// overwrites the updater, including the first insert.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// Every audited save overwrites the update time, even when no other field changed.
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, all four audit fields keep whatever the caller put
			// in them, and validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the stamped created and updated
			// values. It runs before key generation, so on a new entity a rule that reads PpaId
			// sees only what the caller set. If validation fails, nothing below runs and no key is
			// generated.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error map can be null when validity was decided without any recorded errors.
				// It is checked here so the message build cannot fail.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// The exception carries this entity, so a handler can inspect the field errors
				// directly. The message lists one error per line after the fixed lead text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// This runs only after validation has passed. A failed save leaves the primary key
			// null, so a later retry still qualifies for generation.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// A key is generated only for a new entity whose primary key is a single string
				// field that still holds null. Composite keys, non-string keys and keys the caller
				// already set are left as they are. For example, an entity built with the PpaId
				// constructor keeps that value.
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					// The generator is resolved from the service locator on each qualifying save.
					// ServiceLocator.Current must already be configured at that point, or this
					// call fails before any key is set.
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity follows its identifier scheme.
					// When it says no, the null key stays and the insert goes ahead without a
					// generated value.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
						// The key is written through the primary key field itself. The PpaId
						// property reads the same field, so it returns this value from here on.
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Records an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is filed with the same call and signal that ValidateThis uses. It is
			// therefore counted on the next ValidateThis call and blocks the save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the cases used in SetRelatedEntityProperty,
			/// GetRelationsForField and GetRelatedData. Changing one without the others breaks the
			/// name lookups silently.
			/// </summary>
			public static readonly string Company = "Company";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string Currency = "Currency";
			public static readonly string Department = "Department";
			public static readonly string PosAttributeLookupCategory = "PosAttributeLookupCategory";
			public static readonly string PosAttributeLookupStatus = "PosAttributeLookupStatus";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselAttributeLookupModule = "VesselAttributeLookupModule";
			public static readonly string VesselAttributeLookupStaffType = "VesselAttributeLookupStaffType";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			public static readonly string PortPlanningActivityComments = "PortPlanningActivityComments";
		}
	}
}
