using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq;
using System.Text;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBAccountHeader'.<br/><br/></summary>
	[Serializable]
	public class CRWOBAccountHeaderEntity : CommonEntityBase
	{
		private EntityCollection<CRWOBAccountDetailEntity>	_cRWOBAccountDetails;
		private EntityCollection<CRWOBAuditEventLogEntity>	_cRWOBAuditEventLogs;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAttributeLookupEntity _crwobattributeLookup_;
		private CRWOBAttributeLookupEntity _crwobattributeLookup1;
		private CrwOBPeriodHeaderEntity _crwOBPeriodHeader;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		static CRWOBAccountHeaderEntity()
		{
			// The static dictionaries are filled once per process before any instance exists. They
			// are shared, not copied, by every instance.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="CRWOBAccountHeaderEntity"/> class.</summary>
		public CRWOBAccountHeaderEntity():base("CRWOBAccountHeaderEntity")
		{
			// All constructors go through InitClassEmpty. Passing null fields creates the default
			// field set.
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="CRWOBAccountHeaderEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object for this entity.</param>
		public CRWOBAccountHeaderEntity(IEntityFields2 fields):base("CRWOBAccountHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBAccountHeaderEntity</param>
		public CRWOBAccountHeaderEntity(IValidator validator):base("CRWOBAccountHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> Initializes a new instance of the <see cref="CRWOBAccountHeaderEntity"/> class.</summary>
		/// <param name="oahId">PK value for CRWOBAccountHeader which data should be fetched into this CRWOBAccountHeader object</param>
		public CRWOBAccountHeaderEntity(System.String oahId):base("CRWOBAccountHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Setting OahId here marks the key as already assigned, so OnBeforeEntitySave will not
			// generate one.
			this.OahId = oahId;
		}
		/// <summary> Initializes a new instance of the <see cref="CRWOBAccountHeaderEntity"/> class.</summary>
		/// <param name="oahId">PK value for CRWOBAccountHeader which data should be fetched into this CRWOBAccountHeader object</param>
		/// <param name="validator">The custom validator object for this CRWOBAccountHeaderEntity</param>
		public CRWOBAccountHeaderEntity(System.String oahId, IValidator validator):base("CRWOBAccountHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.OahId = oahId;
		}

		/// <summary>Required for Serialization support.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the entity class.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAccountHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly rule dictionary is not restored by the serializer, so it is recreated
			// empty here. Rules added before serialization do not survive a round trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// The field names read here must match those written in GetObjectData. In Fast mode
			// neither side writes or reads related entities, and the base class handles the data
			// alone.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collections come back null when they were empty or the entity was marked for
				// deletion at serialization time. The navigator properties recreate them on first
				// access.
				_cRWOBAccountDetails = (EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_cRWOBAccountDetails", typeof(EntityCollection<CRWOBAccountDetailEntity>));
				_cRWOBAuditEventLogs = (EntityCollection<CRWOBAuditEventLogEntity>)info.GetValue("_cRWOBAuditEventLogs", typeof(EntityCollection<CRWOBAuditEventLogEntity>));
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					// The after-save handler is reattached because event subscriptions are not
					// part of the serialized graph. Without it, saving the related lookup would
					// not notify this entity.
					_cRWOBAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup_", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup_!=null)
				{
					_crwobattributeLookup_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup1", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup1!=null)
				{
					_crwobattributeLookup1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crwOBPeriodHeader = (CrwOBPeriodHeaderEntity)info.GetValue("_crwOBPeriodHeader", typeof(CrwOBPeriodHeaderEntity));
				if(_crwOBPeriodHeader!=null)
				{
					_crwOBPeriodHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member is restored, so the base class sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed. This function makes sure the referenced entities (if any) are changed accordingly, and will unmanage entities currently managed which are referenced by this entity using the FK fields which have changed.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes directly, the in-memory related entity for that key
			// no longer matches. It is detached and told about the detach, while the key value
			// just set is kept.
			switch((CRWOBAccountHeaderFieldIndex)fieldIndex)
			{
				case CRWOBAccountHeaderFieldIndex.OblIdAccountType:
					// The arguments true, false mean signal the related entity but do not reset
					// the foreign key, because the caller has just set the new key value.
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CRWOBAccountHeaderFieldIndex.OblIdApprovalStatus:
					DesetupSyncCrwobattributeLookup_(true, false);
					break;
				case CRWOBAccountHeaderFieldIndex.OblIdStatus:
					DesetupSyncCrwobattributeLookup1(true, false);
					break;
				case CRWOBAccountHeaderFieldIndex.OphId:
					DesetupSyncCrwOBPeriodHeader(true, false);
					break;
				case CRWOBAccountHeaderFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup_":
					this.CrwobattributeLookup_ = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup1":
					this.CrwobattributeLookup1 = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwOBPeriodHeader":
					this.CrwOBPeriodHeader = (CrwOBPeriodHeaderEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)entity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field specified of a type separate from the relations defined for this entity's type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object for the field specified or empty relations object if the field isn't mapped onto a FK.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary> Gets the relations this entity has for each field specified, they're grouped per field. This method is only usable for relations which aren't the type's own defined relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations which are used to fetch the data for the field specified or empty relations object if the field isn't mapped onto a FK.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name yields exactly one relation and an unknown name yields an empty
			// collection. The prefetch paths index element 0, so they rely on the known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdAccountType);
					break;
				case "CrwobattributeLookup_":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdApprovalStatus);
					break;
				case "CrwobattributeLookup1":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdStatus);
					break;
				case "CrwOBPeriodHeader":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CrwOBPeriodHeaderEntityUsingOphId);
					break;
				case "VesselManagementDetail":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				case "CRWOBAccountDetails":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CRWOBAccountDetailEntityUsingOahId);
					break;
				case "CRWOBAuditEventLogs":
					toReturn.Add(CRWOBAccountHeaderEntity.Relations.CRWOBAuditEventLogEntityUsingOahId);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary> Checks if this type has got a single member field sync with a 1:1 relation. As CRWOBAccountHeader always needs to do this check, the type is build polymorphic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the field is in a one-way relation to another entity, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property is a one-way relation in this type, so the answer always comes from the
			// base class.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field under which the related entity is mapped. Can be null, in which case it will be resolved through the name of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup_":
					SetupSyncCrwobattributeLookup_(relatedEntity);
					break;
				case "CrwobattributeLookup1":
					SetupSyncCrwobattributeLookup1(relatedEntity);
					break;
				case "CrwOBPeriodHeader":
					SetupSyncCrwOBPeriodHeader(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)relatedEntity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. This means that the related entity object (if set) will be removed from the property by setting it to NULL, or from the collection by re-initializing the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field under which the related entity is mapped. Can be null, in which case it will be resolved through the name of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manager that a many to one related entity was updated. Set to false if you're setting up entity graphs over m:n relations, as the classes will do the neccessary stuff for you. When setting entity graphs over 1:n/m:1, you must note that the two sides of the relationship must be set on both ends, preferable using the add method on the EntityCollection(of T) when there is a 1:n relationship.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					// The arguments false, true mean do not call back into the related entity,
					// which is already removing itself, but do clear this entity's foreign key
					// field. This stops the two sides from recursing.
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CrwobattributeLookup_":
					DesetupSyncCrwobattributeLookup_(false, true);
					break;
				case "CrwobattributeLookup1":
					DesetupSyncCrwobattributeLookup1(false, true);
					break;
				case "CrwOBPeriodHeader":
					DesetupSyncCrwOBPeriodHeader(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				case "CRWOBAccountDetails":
					// Removal from a child collection is delegated to the base class. Whether the
					// many-to-one side is signalled depends on the caller's flag.
					base.PerformRelatedEntityRemoval(this.CRWOBAccountDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.CRWOBAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. This is a list of all entities this entity references / uses.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so no referenced entities are ordered to save after this
			// header.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on. This is a list of all entities which depend on this entity, using references.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookups, period header and vessel record are returned so they can be saved
			// before this header, whose foreign keys point to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup_!=null)
			{
				toReturn.Add(_crwobattributeLookup_);
			}
			if(_crwobattributeLookup1!=null)
			{
				toReturn.Add(_crwobattributeLookup1);
			}
			if(_crwOBPeriodHeader!=null)
			{
				toReturn.Add(_crwOBPeriodHeader);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store related entities of this entity.</summary>
		/// <returns>List with entity collections which have related entities stored of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Accessing the properties creates empty collections if none existed, so this list
			// never contains null.
			toReturn.Add(this.CRWOBAccountDetails);
			toReturn.Add(this.CRWOBAuditEventLogs);
			return toReturn;
		}


		/// <summary> Required when using .NET serialization, this method implements the serialization of this entity to the Serialization framework.</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The name keys written here are the same strings the deserializing constructor reads.
			// Renaming one side silently loses that related data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the payload small. A header
				// marked for deletion serializes without any of its children.
				info.AddValue("_cRWOBAccountDetails", ((_cRWOBAccountDetails!=null) && (_cRWOBAccountDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountDetails:null);
				info.AddValue("_cRWOBAuditEventLogs", ((_cRWOBAuditEventLogs!=null) && (_cRWOBAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_cRWOBAuditEventLogs:null);
				// A header marked for deletion also drops its lookup, period and vessel
				// references, so the deserialized copy carries only its own fields.
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_crwobattributeLookup_", (!this.MarkedForDeletion?_crwobattributeLookup_:null));
				info.AddValue("_crwobattributeLookup1", (!this.MarkedForDeletion?_crwobattributeLookup1:null));
				info.AddValue("_crwOBPeriodHeader", (!this.MarkedForDeletion?_crwOBPeriodHeader:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
			}
			// The base data is written even in Fast mode. Only the related members above are
			// optional.
			base.GetObjectData(info, context);
		}


		/// <summary> Gets a list of all relations of this entity. If a relation is not available, it will be skipped in the list returned.</summary>
		/// <returns> List of all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBAccountHeaderRelations().GetAllRelations();
		}
		
		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// These buckets filter on the header's current key. When OahId is null, the predicate
			// compares against null, and what that matches is left to the predicate class.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountDetailFields.OahId, null, ComparisonOperator.Equal, this.OahId));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAuditEventLogFields.OahId, null, ComparisonOperator.Equal, this.OahId));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The account-type lookup is matched on OblId against OblIdAccountType. The other two
			// lookups use the same OblId column with different header fields.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdAccountType));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdApprovalStatus));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdStatus));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwOBPeriodHeader()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwOBPeriodHeaderFields.OphId, null, ComparisonOperator.Equal, this.OphId));

			return toReturn;
		}		

		/// <summary>
		/// Returns a PredicateExpression which can be used to intercept a GetMulti() query to also incorporate related entity data. Always use this execute GetMulti() queries
		/// </summary>
		/// <returns>
		/// The relation info based predicate expression.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));

			return toReturn;
		}		

		/// <summary>Creates a new, empty, EntityFactory instance which is specific for this entity object.</summary>
		/// <returns>EntityFactory which is the factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory));
		}


		/// <summary> Adds the member collections to the collections queue (<see cref="EntityBase2.MemberCollectionsQueue"/>). These member collections have to be saved after the current entity is
		/// saved because they're depending on the current entity to be saved first. This method is called from within Save, to add collections to the queue before its processed</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued before this entity's own, and the enqueue order must
			// match the dequeue order below and in CreateMemberEntityCollectionsQueue. Swapping
			// two lines would cast the details collection into the audit log field.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// Null collections are queued as well, so queue positions stay aligned even when a
			// collection was never accessed.
			collectionsQueue.Enqueue(this._cRWOBAccountDetails);
			collectionsQueue.Enqueue(this._cRWOBAuditEventLogs);
		}
		/// <summary> Gets the instance stored in the queue passed in. This method is called from within Save, to obtain the
		/// collections added to the queue with AddToMemberCollectionsQueue().</summary>
		/// <param name="collectionsQueue">queue with collections to get a member collection instance from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// The casts assume the queue holds exactly what was enqueued above, in the same order.
			this._cRWOBAccountDetails = (EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
			this._cRWOBAuditEventLogs = (EntityCollection<CRWOBAuditEventLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has got member entity collections populated.</summary>
		/// <returns>true if the entity has related entity collections populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Here "populated" means the collection object exists, not that it holds entities.
			toReturn |= (_cRWOBAccountDetails != null);
			toReturn |= (_cRWOBAuditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue, adding a new collection for each member collection which is required.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether a fresh collection or null goes in the
			// matching slot. One flag is consumed per collection, in the same order.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAuditEventLogEntityFactory))) : null));

		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("CrwobattributeLookup_", _crwobattributeLookup_);
			toReturn.Add("CrwobattributeLookup1", _crwobattributeLookup1);
			toReturn.Add("CrwOBPeriodHeader", _crwOBPeriodHeader);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			toReturn.Add("CRWOBAccountDetails", _cRWOBAccountDetails);
			toReturn.Add("CRWOBAuditEventLogs", _cRWOBAuditEventLogs);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWOBAccountHeaderRelations Relations
		{
			// A new relations object is built on every access, so hold the result when it is used
			// repeatedly in a loop.
			get	{ return new CRWOBAccountHeaderRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Elite and Ultimate editions</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetails
		{
			get	
			{
				// Element 0 of GetRelationsForField is taken without a count check. Renaming the
				// field string here or in the switch throws an out-of-range error at first use.
				return new PrefetchPathElement2(new EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventLogs
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, 0, null, null, null, null, "CRWOBAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup
		{
			get	
			{
				// Many-to-one paths use an untyped collection. The related factory still decides
				// which entity type is built.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup_
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwobattributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup1
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwobattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwOBPeriodHeader
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwOBPeriodHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrwOBPeriodHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, 0, null, null, null, null, "CrwOBPeriodHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary> Gets prefetch path prefetch path element</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Returns the custom properties for this entity type</summary>
		/// <remarks>Only available in Elite and Ultimate editions</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties;}
		}


		/// <summary>Gets the custom properties for all fields in this entity type for the currently active mapping.</summary>
		/// <remarks>Only available in Elite and Ultimate editions</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties for all fields in this entity type.</summary>
		/// <remarks>Only available in Elite and Ultimate editions</remarks>
		[Browsable(false), XmlIgnore]
		protected override  Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}
		
		/// <summary> Gets / sets the value of the CLR property CoyId.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."COY_ID". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.CoyId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.CoyId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property CurId.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."CUR_ID". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.CurId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.CurId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahApprovalRemark.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_ApprovalRemark". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OahApprovalRemark
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OahApprovalRemark, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahApprovalRemark, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahClosingAmount.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_ClosingAmount". <br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> OahClosingAmount
		{
			// Decimal(6,2) holds at most 9999.99. Larger opening or closing amounts fail at the
			// database, not in this class.
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountHeaderFieldIndex.OahClosingAmount, false); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahClosingAmount, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahCreatedBy.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_CreatedBy". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OahCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OahCreatedBy, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahCreatedOn.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_CreatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OahCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAccountHeaderFieldIndex.OahCreatedOn, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahFromDate.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_FromDate". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.DateTime> OahFromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAccountHeaderFieldIndex.OahFromDate, false); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahFromDate, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahGltVoucher.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_GLTVoucher". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OahGltVoucher
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OahGltVoucher, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahGltVoucher, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountHeader"."OAH_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String OahId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OahId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahOpeningAmount.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_OpeningAmount". <br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> OahOpeningAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountHeaderFieldIndex.OahOpeningAmount, false); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahOpeningAmount, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahToDate.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_ToDate". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.DateTime> OahToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAccountHeaderFieldIndex.OahToDate, false); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahToDate, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahUpdatedBy.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_UpdatedBy". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OahUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OahUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OahUpdatedOn.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OAH_UpdatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OahUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAccountHeaderFieldIndex.OahUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OahUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OblIdAccountType.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OBL_ID_AccountType". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OblIdAccountType
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OblIdAccountType, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OblIdAccountType, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OblIdApprovalStatus.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OBL_ID_ApprovalStatus". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OblIdApprovalStatus
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OblIdApprovalStatus, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OblIdApprovalStatus, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OblIdStatus.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OBL_ID_Status". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OblIdStatus
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OblIdStatus, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OblIdStatus, value); }
		}

		/// <summary> Gets / sets the value of the CLR property OphId.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."OPH_ID". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OphId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.OphId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.OphId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property Rowguid.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."ROWGUID". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable and nothing in this class assigns it, so it must be set
			// elsewhere before insert.
			get { return (System.Guid)GetValue((int)CRWOBAccountHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the CLR property VesId.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."VES_ID". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property WelnerenId.<br/><br/></summary>
		/// <remarks>Mapped on  on table field: "CRWOBAccountHeader"."WELNEREN_ID". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)CRWOBAccountHeaderFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)CRWOBAccountHeaderFieldIndex.WelnerenId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type CRWOBAccountDetailEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/>
		/// If this property is accessed when the corresponding entity collection is already available in the database, then the already available in-memory object is retrieved instead of querying the database again. This behavior can be overriden by executing a (re)fetch on the returned entity collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual EntityCollection<CRWOBAccountDetailEntity> CRWOBAccountDetails
		{
			// The collection is created lazily on first access and cached in the field. After
			// that, HasPopulatedMemberEntityCollections reports true even when the collection is
			// empty.
			get { return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, CRWOBAccountDetailEntityFactory>("CRWOBAccountHeader", true, false, ref _cRWOBAccountDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type CRWOBAuditEventLogEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/>
		/// If this property is accessed when the corresponding entity collection is already available in the database, then the already available in-memory object is retrieved instead of querying the database again. This behavior can be overriden by executing a (re)fetch on the returned entity collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CRWOBAuditEventLogEntity))]
		public virtual EntityCollection<CRWOBAuditEventLogEntity> CRWOBAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<CRWOBAuditEventLogEntity, CRWOBAuditEventLogEntityFactory>("CRWOBAccountHeader", true, false, ref _cRWOBAuditEventLogs); }
		}

		/// <summary> Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator that
				// notifies the other side. The other side is rebuilt from its own serialized data.
				if(base.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					// The navigator updates both ends: this reference and the lookup's
					// "CRWOBAccountHeaders" collection. Setting null detaches this header.
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountHeaders", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup_
		{
			get { return _crwobattributeLookup_; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwobattributeLookup_(value);
				}
				else
				{
					// The reverse name here must equal the one passed in
					// DesetupSyncCrwobattributeLookup_.
					SetSingleRelatedEntityNavigator(value, "CrwobaccountHeaders_", "CrwobattributeLookup_", _crwobattributeLookup_, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup1
		{
			get { return _crwobattributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwobattributeLookup1(value);
				}
				else
				{
					// The reverse name here must equal the one passed in
					// DesetupSyncCrwobattributeLookup1.
					SetSingleRelatedEntityNavigator(value, "CrwobaccountHeaders1", "CrwobattributeLookup1", _crwobattributeLookup1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrwOBPeriodHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrwOBPeriodHeaderEntity CrwOBPeriodHeader
		{
			get { return _crwOBPeriodHeader; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwOBPeriodHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountHeaders", "CrwOBPeriodHeader", _crwOBPeriodHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselManagementDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountHeaders", "VesselManagementDetail", _vesselManagementDetail, true);
				}
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object containing the data of the inheritance hierarchy. Only valid for the root entity of a type hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity; }
		}





	
		/// <summary> Method called from the constructor to initialize the class elements. Called by all constructors.</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. Lookups by any field name succeed
			// and return no properties instead of a missing-key error.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahApprovalRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahClosingAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahGltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahOpeningAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdAccountType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdApprovalStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names OblIdAccountType as the key column cleared when
			// resetFKFields is true. "CRWOBAccountHeaders" is the collection name on the lookup
			// side.
			this.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, signalRelatedEntity, "CRWOBAccountHeaders", resetFKFields, new int[] { (int)CRWOBAccountHeaderFieldIndex.OblIdAccountType } );
			// The member is cleared after desetup runs, because the desetup call still needs the
			// old instance to unhook it.
			_cRWOBAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			// The identity check makes assigning the same instance again a no-op, so handlers are
			// not attached twice.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{
				// The old related entity is detached first, with its foreign key reset, before the
				// new one is stored. Its change handler is therefore unhooked before the field is
				// replaced.
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				// The empty string array means no fields of the lookup are copied back into this
				// header when the lookup changes.
				this.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities connected to this entity with the referential integrity synchronization logic to sync</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCRWOBAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The switch has no cases, so property changes on the related lookup have no effect on
			// this header. The handler exists so that sync setup and desetup have a handler to
			// attach and detach.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwobattributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwobattributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The approval-status lookup uses the related-side name "CrwobaccountHeaders_". It
			// must match the name used in the CrwobattributeLookup_ setter or the two ends will
			// not find each other.
			this.PerformDesetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdApprovalStatusStatic, true, signalRelatedEntity, "CrwobaccountHeaders_", resetFKFields, new int[] { (int)CRWOBAccountHeaderFieldIndex.OblIdApprovalStatus } );
			_crwobattributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _crwobattributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup_(IEntityCore relatedEntity)
		{
			if(_crwobattributeLookup_!=relatedEntity)
			{
				DesetupSyncCrwobattributeLookup_(true, true);
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdApprovalStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities connected to this entity with the referential integrity synchronization logic to sync</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCrwobattributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwobattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The status lookup maps onto OblIdStatus and the related-side name
			// "CrwobaccountHeaders1". All three lookups point to the same entity type, so only
			// these names and key fields tell them apart.
			this.PerformDesetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdStatusStatic, true, signalRelatedEntity, "CrwobaccountHeaders1", resetFKFields, new int[] { (int)CRWOBAccountHeaderFieldIndex.OblIdStatus } );
			_crwobattributeLookup1 = null;
		}

		/// <summary>setups the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup1(IEntityCore relatedEntity)
		{
			if(_crwobattributeLookup1!=relatedEntity)
			{
				DesetupSyncCrwobattributeLookup1(true, true);
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities connected to this entity with the referential integrity synchronization logic to sync</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCrwobattributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwOBPeriodHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwOBPeriodHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// OphId is the key column cleared for the period header link.
			this.PerformDesetupSyncRelatedEntity( _crwOBPeriodHeader, new PropertyChangedEventHandler( OnCrwOBPeriodHeaderPropertyChanged ), "CrwOBPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CrwOBPeriodHeaderEntityUsingOphIdStatic, true, signalRelatedEntity, "CRWOBAccountHeaders", resetFKFields, new int[] { (int)CRWOBAccountHeaderFieldIndex.OphId } );
			_crwOBPeriodHeader = null;
		}
		
		/// <summary>setups the sync logic for member _crwOBPeriodHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwOBPeriodHeader(IEntityCore relatedEntity)
		{
			if(_crwOBPeriodHeader!=relatedEntity)
			{
				DesetupSyncCrwOBPeriodHeader(true, true);
				_crwOBPeriodHeader = (CrwOBPeriodHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwOBPeriodHeader, new PropertyChangedEventHandler( OnCrwOBPeriodHeaderPropertyChanged ), "CrwOBPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.CrwOBPeriodHeaderEntityUsingOphIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities connected to this entity with the referential integrity synchronization logic to sync</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCrwOBPeriodHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// WelnerenId is the key column cleared for the vessel management link. VesId is not a key
			// in any relation shown, so it is never reset.
			this.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "CRWOBAccountHeaders", resetFKFields, new int[] { (int)CRWOBAccountHeaderFieldIndex.WelnerenId } );
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountHeaderRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities connected to this entity with the referential integrity synchronization logic to sync</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselManagementDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CRWOBAccountHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, without copying, so two entities built from
			// the same fields object share state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are set, so injected code can
			// read them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the initialization of the entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Occurs when validation changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// The handler is read twice, so a handler removed on another thread
						// between the check and the call can still lead to a null reference.
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>true if this instance is valid</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty for success. Only failing rules
			// write a field error and raise a property change for the field named by the rule key.
			foreach (var rule in _validationRules)
			{
				// Rules run in dictionary enumeration order. A rule that throws aborts validation
				// and, through OnBeforeEntitySave, the save.
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing rules do not clear earlier errors on their field. A field error set
					// before this call, here or through SetRelatedEntityFieldError, still counts
					// below.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every recorded field error, not only the ones produced by
			// the rules just run. An entity with no rules and no recorded errors is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null
				|| DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Both the user service and the primary key generator are resolved through the service
			// locator at save time. A save with no locator configured throws here instead of at
			// construction.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by fixed index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means the four
			// Oah audit fields.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				//Only set the created fields for new entities
				if (IsNew)
				{
					// Created fields are written only while IsNew is true. Later saves of the same
					// row leave the creation user and time untouched.
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the field keeps its existing
						// value instead of being set to null. On a new entity with nothing set,
						// the not-nullable column may then fail on insert.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							(this.Fields[fieldname]).CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					// The creation time is stamped even when the user id is unknown, so a row can
					// carry a creation time without a creator.
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated times on
						// a new row are taken in separate calls and can differ by a few ticks.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				
				//Always update the updated
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// The updated user follows the same null rule as the created user: with no
					// user id, the previous value stays.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						(this.Fields[fieldname]).CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					// UpdatedOn is refreshed on every save that is not bypassed, including the
					// first insert.
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// To ByPass the AutoAuditing. Just set ByPassAutoAuditing to True
		/// </summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>
		/// Called when [before enity save].
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">
		/// An attempt to save invalid data was identified. Please review the following errors - "
		///                                                      + Environment.NewLine + errors.ToString()
		/// </exception>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then audit fields are stamped, then validation, then key
			// assignment. Audit values are therefore in place before validation reads the fields,
			// and a key is only generated once validation has passed. An invalid entity throws
			// before it consumes a generated key.
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever the
			// caller set. Those columns are not nullable, so the caller must supply the values or
			// the save can fail at the database.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation failure here aborts the whole save by throwing. No key is generated and
			// no SQL runs for this entity.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when validation fails, and the message
				// is then built with an empty error list rather than throwing a null reference.
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line after the fixed prefix. With errors
					// "A" and "B" the message ends with a newline, then a newline and "A", then a
					// newline and "B".
					foreach (var fieldValidationError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldValidationError.Value);
					}
				}
				// The entity itself is passed to the exception so a handler can inspect the field
				// errors that caused the failure.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errors.ToString(), this);
			}

			// Keys are only assigned on insert. An existing row keeps its key even when its key
			// field is null in memory.
			if (IsNew)
			{
				// Generation applies only to a single-column key of type string. Composite or
				// non-string keys are left for the caller or the database to fill.
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(String))
					{
						//Only do this if it is not already assigned a value
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. If it answers false, the key stays null and the
							// insert will fail on the not-nullable OAH_ID column.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var val = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the entity field error. This causes the Field and the Entity validation to fail and
		/// then the respective OnPropertyChanged is called
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set this way fail the next ValidateThis call, because validity is taken from
			// all recorded field errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


	
		#region Custom Entity code

		/// <summary>
		/// RelationName enum for Member Names - For Model dependency
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must stay equal to the property names used in the switch statements,
			/// because relation lookups and prefetching match on them literally.
			/// </summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			public static readonly string CrwobattributeLookup_ = "CrwobattributeLookup_";
			public static readonly string CrwobattributeLookup1 = "CrwobattributeLookup1";
			public static readonly string CrwOBPeriodHeader = "CrwOBPeriodHeader";
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
			public static readonly string CRWOBAccountDetails = "CRWOBAccountDetails";
			public static readonly string CRWOBAuditEventLogs = "CRWOBAuditEventLogs";
		}

		#endregion
	}
}
