#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBAccountDetail'.<br/><br/></summary>
	[Serializable]
	public class CRWOBAccountDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> _cRWOBAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private ApsListItemEntity _apsListItem;
		private CRWOBAccountHeaderEntity _cRWOBAccountHeader;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAttributeLookupEntity _crwobattributeLookup1;
		private PortEntity _port;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This starts false, so an entity reads as invalid until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid = false;

		private Guid uniqueIdentifier;
		/// <summary>
		/// This holds a separate Guid in a plain member. It is not one of the mapped fields, so it
		/// is neither saved nor serialized through the field set.
		/// </summary>
		public Guid UniqueIdentifier
		{
			get
			{
				return uniqueIdentifier;
			}
			set
			{
				uniqueIdentifier = value;
			}
		}

		/// <summary>
		/// The static tables are built once per type, before any instance exists. All instances
		/// share them through the static properties.
		/// </summary>
		static CRWOBAccountDetailEntity()
		{
			SetupCustomPropertyHashtables();			
		}
		
		/// <summary>
		/// The keys are field names and the values are checks that return an error message. A null
		/// or empty message counts as a pass. The dictionary starts empty, so with no rules
		/// registered, validity depends only on errors already recorded against fields.
		/// </summary>
		private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CRWOBAccountDetailEntity():base("CRWOBAccountDetailEntity")
		{
			// Fields are created fresh and there is no custom validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAccountDetailEntity(IEntityFields2 fields):base("CRWOBAccountDetailEntity")
		{
			// When fields are passed in, they are used as given and CreateFields is skipped. This
			// is the path the framework uses when materialising fetched rows.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBAccountDetailEntity</param>
		public CRWOBAccountDetailEntity(IValidator validator):base("CRWOBAccountDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="obaId">PK value for CRWOBAccountDetail which data should be fetched into this CRWOBAccountDetail object</param>
		public CRWOBAccountDetailEntity(System.String obaId):base("CRWOBAccountDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set here and nothing is fetched. The entity stays new until it
			// is filled by a fetch or saved.
			this.ObaId = obaId;

		}

		/// <summary> CTor</summary>
		/// <param name="obaId">PK value for CRWOBAccountDetail which data should be fetched into this CRWOBAccountDetail object</param>
		/// <param name="validator">The custom validator object for this CRWOBAccountDetailEntity</param>
		public CRWOBAccountDetailEntity(System.String obaId, IValidator validator):base("CRWOBAccountDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.ObaId = obaId;

		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWOBAccountDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set is re-created empty after deserialization. Rules are not serialized and
			// have to be registered again on the copy.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the base class restores the related graph itself. Only the
			// slower path reads the named values written by GetObjectData, so those names must
			// stay identical on both sides.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)info.GetValue("_cRWOBAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>));
				_pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>));
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				// The restored related entities are hooked back to this entity's after-save
				// handler, because event subscriptions are not part of the serialized data.
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAccountHeader = (CRWOBAccountHeaderEntity)info.GetValue("_cRWOBAccountHeader", typeof(CRWOBAccountHeaderEntity));
				if(_cRWOBAccountHeader!=null)
				{
					_cRWOBAccountHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup1", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup1!=null)
				{
					_crwobattributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// Fix-up runs only after every related member has been read, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a member of the <see cref="FKFieldIndex" /> enum changed.</summary>
		/// <param name="fieldIndex">Index of the FK field which value changed and which caused this call.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the related object that no longer
			// matches. The related side is told (true), but the key just set is not cleared
			// (false).
			switch((CRWOBAccountDetailFieldIndex)fieldIndex)
			{
				case CRWOBAccountDetailFieldIndex.AliIdAllotmentReason:
					DesetupSyncApsListItem(true, false);
					break;
				case CRWOBAccountDetailFieldIndex.OahId:
					DesetupSyncCRWOBAccountHeader(true, false);
					break;
				case CRWOBAccountDetailFieldIndex.OblIdTransactionStatus:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CRWOBAccountDetailFieldIndex.OblIdTransactionType:
					DesetupSyncCrwobattributeLookup1(true, false);
					break;
				case CRWOBAccountDetailFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case CRWOBAccountDetailFieldIndex.PtrId:
					DesetupSyncPort(true, false);
					break;
				// Fields that are not foreign keys of this entity are handled by the base class.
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
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "CRWOBAccountHeader":
					this.CRWOBAccountHeader = (CRWOBAccountHeaderEntity)entity;
					break;
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup1":
					this.CrwobattributeLookup1 = (CRWOBAttributeLookupEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				default:
					// Names not known here are passed to the partial hook, so extra relations can
					// be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations along a FieldCompareRangePredicate.</summary>
		/// <returns>The relations (can be empty)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This delegates to the static version so that instance and static callers resolve
			// field names to relations in the same way.
			return CRWOBAccountDetailEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations along a FieldCompareRangePredicate.</summary>
		/// <returns>The relations (can be empty)</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A name with no case returns an empty collection. PrefetchPath properties index this
			// result at [0], so their names must match these cases exactly, including case.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdAllotmentReason);
					break;
				case "CRWOBAccountHeader":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingOahId);
					break;
				case "CRWOBAttributeLookup":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdTransactionStatus);
					break;
				case "CrwobattributeLookup1":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPtrId);
					break;
				case "CRWOBAuditEventLogs":
					toReturn.Add(Relations.CRWOBAuditEventLogEntityUsingObaId);
					break;
				case "PRLPeriodTran2s":
					// Period transactions point back to this entity through ObaIdOnboardTx, not
					// through a field named ObaId.
					toReturn.Add(Relations.PRLPeriodTran2EntityUsingObaIdOnboardTx);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will return true if the entity has any of the relations of this type which are one way relations. </summary>
		/// <param name="propertyName">Name of the property which represents the relation to check, or null if all relations of this type should be checked</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			int numTotal = 0;
			switch(propertyName)
			{
				default:
					return numTotal > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// For single references this sets up the sync directly. Collection names only add the
			// entity, which is also how prefetching fills children.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "CRWOBAccountHeader":
					SetupSyncCRWOBAccountHeader(relatedEntity);
					break;
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup1":
					SetupSyncCrwobattributeLookup1(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
			}
		}

		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Here the removal comes from the related side. That side is not signalled back, which
			// avoids a loop, and the matching foreign key field is cleared.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "CRWOBAccountHeader":
					DesetupSyncCRWOBAccountHeader(false, true);
					break;
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CrwobattributeLookup1":
					DesetupSyncCrwobattributeLookup1(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "CRWOBAuditEventLogs":
					// Removal from a child collection goes through the base class so that the
					// child's reference back to this entity is also undone when requested.
					base.PerformRelatedEntityRemoval(this.CRWOBAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, using their current field values (so the graph of entities which represents entities
		/// to delete before this entity can be deleted), executing queries to retrieve further related entities if needed.</summary>
		/// <returns>Graph of entities with all entities to delete first before this entity can be deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is empty because none of this entity's relations need dependants deleted before
			// it, according to this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, using their current field values (so the graph of entities which represents entities
		/// to delete before this entity can be deleted). The related entities which are returned are not fetched from the persistent storage.</summary>
		/// <returns>Graph of entities with all entities to delete first before this entity can be deleted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one parents. Each one that is attached must be saved before
			// this entity so that its key exists when the foreign key is written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName != null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_apsListItem != null)
			{
				toReturn.Add(_apsListItem);
			}
			if(_cRWOBAccountHeader != null)
			{
				toReturn.Add(_cRWOBAccountHeader);
			}
			if(_cRWOBAttributeLookup != null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup1 != null)
			{
				toReturn.Add(_crwobattributeLookup1);
			}
			if(_port != null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are mapped onto member entity collections in this entity instance.</summary>
		/// <returns>A list with references to all the directly related entity collections, already filled with entities. May be empty, but never null.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Both child collections are always returned. Reading the properties creates them when
			// they are missing, so the list never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBAuditEventLogs);
			toReturn.Add(this.PRLPeriodTran2s);
			return toReturn;
		}

		/// <summary>Method which is called as part of the objectdeserialization process. Optimized version</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The member names written here must match the ones read in the deserialization
			// constructor. Renaming one side alone loses that relation on the round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the payload small. They come back
				// as null and are created again on first access through the collection property.
				info.AddValue("_cRWOBAuditEventLogs", ((_cRWOBAuditEventLogs!=null) && (_cRWOBAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_cRWOBAuditEventLogs:null);
				info.AddValue("_pRLPeriodTran2s", ((_pRLPeriodTran2s!=null) && (_pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTran2s:null);
				// An entity marked for deletion serializes without its related entities, so the
				// copy carries no graph that could be saved again.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_cRWOBAccountHeader", (!this.MarkedForDeletion?_cRWOBAccountHeader:null));
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_crwobattributeLookup1", (!this.MarkedForDeletion?_crwobattributeLookup1:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary>Gets all relations of this entity. </summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call. Callers that need the list repeatedly
			// should keep the result.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAccountDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBAuditEventLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current ObaId. For an unsaved entity whose key is
			// still null, the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAuditEventLogFields.ObaId, null, ComparisonOperator.Equal, this.ObaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodTran2' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on ObaIdOnboardTx, the field that refers to this entity in the period
			// transactions, matching the relation used in GetRelationsForField.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.ObaIdOnboardTx, null, ComparisonOperator.Equal, this.ObaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsListItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup key comes from AliIdAllotmentReason. AliIdAllotmentType has no relation
			// on this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdAllotmentReason));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAccountHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OahId, null, ComparisonOperator.Equal, this.OahId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both lookup fetches use the same target field, OblId. Only the source differs:
			// transaction status here, transaction type in the next method.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdTransactionStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdTransactionType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The port relation matches PortFields.PrtId against this entity's PtrId. The two
			// names differ but refer to the same key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base members are queued first and these two follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections are assigned to the wrong member.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._cRWOBAuditEventLogs);
			collectionsQueue.Enqueue(this._pRLPeriodTran2s);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This dequeues in the same order as AddToMemberEntityCollectionsQueue: base first,
			// then audit logs, then period transactions.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection that exists, even an empty one, counts as populated. The base class
			// is asked only when both are null.
			toReturn |=(this._cRWOBAuditEventLogs != null);
			toReturn |=(this._pRLPeriodTran2s != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One flag is taken from requiredQueue for each collection, in queue order. A false
			// flag queues null, which leaves that collection unmaterialised.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTran2EntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("CRWOBAccountHeader", _cRWOBAccountHeader);
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("CrwobattributeLookup1", _crwobattributeLookup1);
			toReturn.Add("Port", _port);
			toReturn.Add("CRWOBAuditEventLogs", _cRWOBAuditEventLogs);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			return toReturn;
		}

		/// <summary>The setup part of the constructor</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook sees any injected
			// services.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes all dictionaries for the collection of Custom Properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table, keyed by field name. The entity itself has no
			// custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdAllotmentReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdAllotmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdCoylocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdInput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaAccountAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaAmountBaseEuro", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaAmountBaseUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaCoylocalAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaCrewIsLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaCrewStaticValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaDateTran", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaExRateAccountToBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaExRateAccountToCoylocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaExRateAccountToEuro", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaExRateAccountToUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaExRateInputToAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaGratuitiesItemDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaGratuitiesNoOfOfficials", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaGratuitiesReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaGratuitiesToWhom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaInputAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaIsAddedBySeafarer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaIsAddedToPayroll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaPaidInCash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaRecordNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaRequiredDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaValidationErrorForPayroll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdGratuitiesType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTransactionStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTransactionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefAccountDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefAccountHeaderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}
			
		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the foreign key field that is cleared when resetFKFields
			// is true. It must match the relation passed alongside it.
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "CRWOBAccountDetails", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
				
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing. Without this check, the
			// desync below would clear the foreign key and then set it again, marking the entity
			// as changed.
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached first, with its reverse side notified and
			// its foreign key reset, so that it does not keep this entity in its collection.
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			// The foreign key of this entity is synced from the related entity's primary key
			// through the given relation. The empty array means no extra properties are mirrored.
			base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _crewPayScaleItemName</summary>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is mirrored onto this one, so every change falls
			// through. Add a case here only together with a name in the setup's property array.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.ApsListItemEntityUsingAliIdAllotmentReasonStatic, true, signalRelatedEntity, "CRWOBAccountDetails", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.AliIdAllotmentReason } );
			_apsListItem = null;
		}
				
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem==relatedEntity)
			{
				return;
			}
			DesetupSyncApsListItem(true, true);
			_apsListItem = (ApsListItemEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.ApsListItemEntityUsingAliIdAllotmentReasonStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _apsListItem</summary>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _cRWOBAccountHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncCRWOBAccountHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBAccountHeader, new PropertyChangedEventHandler( OnCRWOBAccountHeaderPropertyChanged ), "CRWOBAccountHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAccountHeaderEntityUsingOahIdStatic, true, signalRelatedEntity, "CRWOBAccountDetails", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.OahId } );
			_cRWOBAccountHeader = null;
		}
				
		/// <summary>setups the sync logic for member _cRWOBAccountHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAccountHeader(IEntityCore relatedEntity)
		{
			if(_cRWOBAccountHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWOBAccountHeader(true, true);
			_cRWOBAccountHeader = (CRWOBAccountHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWOBAccountHeader, new PropertyChangedEventHandler( OnCRWOBAccountHeaderPropertyChanged ), "CRWOBAccountHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAccountHeaderEntityUsingOahIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _cRWOBAccountHeader</summary>
		private void OnCRWOBAccountHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionStatusStatic, true, signalRelatedEntity, "CRWOBAccountDetails", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.OblIdTransactionStatus } );
			_cRWOBAttributeLookup = null;
		}
				
		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			if(_cRWOBAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWOBAttributeLookup(true, true);
			_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _cRWOBAttributeLookup</summary>
		private void OnCRWOBAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncCrwobattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses its own reverse member name, "CrwobaccountDetails1", because a
			// second relation points at the same lookup type through the transaction status key.
			// Using the shared name would put this entity in the wrong collection on the lookup.
			base.PerformDesetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, signalRelatedEntity, "CrwobaccountDetails1", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.OblIdTransactionType } );
			_crwobattributeLookup1 = null;
		}
				
		/// <summary>setups the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup1(IEntityCore relatedEntity)
		{
			// The same-instance check applies here as in the other setups, and for the same
			// reason.
			if(_crwobattributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncCrwobattributeLookup1(true, true);
			_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _crwobattributeLookup1</summary>
		private void OnCrwobattributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will set the foreign key fields which are related to the entity to null.</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.PortEntityUsingPtrIdStatic, true, signalRelatedEntity, "CRWOBAccountDetails", resetFKFields, new int[] { (int)CRWOBAccountDetailFieldIndex.PtrId } );
			_port = null;
		}
				
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port==relatedEntity)
			{
				return;
			}
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAccountDetailRelations.PortEntityUsingPtrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for the PropertyChanged event on member _port</summary>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}





		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and the class members are set up, because
			// dependency injection and the initialised hooks may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> Gets a new instance of IRelationCollection which represents the relations of this entity.</summary>
		public static RelationClasses.CRWOBAccountDetailRelations Relations { get { return new RelationClasses.CRWOBAccountDetailRelations(); } }
		
		/// <summary>The Custom Properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
			
		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity collection from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, 0, null, null, null, null, "CRWOBAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity collection from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2s")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountHeader { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CRWOBAccountHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwobattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new PrefetchPathElement object which contains all the information to prefetch this related entity from the persistent storage.</summary>
		/// <returns>ready to use IPrefetchPathElement object</returns>
		/// <remarks>These methodes have to be used when a path for a fetch has to be build manually. Otherwise the Prefetch() methode on the EntityCollection can be used instead.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPort { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Returns the Dictionary with custom properties for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance view returns the shared static table, not a per-instance copy, so
			// changes to it are seen by every entity of this type.
			get { return CRWOBAccountDetailEntity.CustomProperties;}
		}

		/// <summary>Returns the Dictionary with the field name as the key, and a Dictionary with field custom properties for this entity instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>Returns the Dictionary with the field name as the key, and a Dictionary with field custom properties for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBAccountDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>The AccId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.AccId, value); }
		}

		/// <summary>The AliIdAllotmentReason property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."ALI_ID_ALLOTMENT_REASON".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdAllotmentReason
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.AliIdAllotmentReason, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.AliIdAllotmentReason, value); }
		}

		/// <summary>The AliIdAllotmentType property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."ALI_ID_ALLOTMENT_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdAllotmentType
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.AliIdAllotmentType, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.AliIdAllotmentType, value); }
		}

		/// <summary>The CalId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CAL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CalId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CalId, value); }
		}

		/// <summary>The CmpId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CmpId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CmpId, value); }
		}

		/// <summary>The CrwId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CRW_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The CurIdAccount property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CUR_ID_ACCOUNT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurIdAccount
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CurIdAccount, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CurIdAccount, value); }
		}

		/// <summary>The CurIdBase property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CUR_ID_BASE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurIdBase
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CurIdBase, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CurIdBase, value); }
		}

		/// <summary>The CurIdCoylocal property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CUR_ID_COYLOCAL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurIdCoylocal
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CurIdCoylocal, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CurIdCoylocal, value); }
		}

		/// <summary>The CurIdInput property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."CUR_ID_INPUT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurIdInput
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.CurIdInput, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.CurIdInput, value); }
		}

		/// <summary>The GltId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."GLT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.GltId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.GltId, value); }
		}

		/// <summary>The GltVoucher property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."GLT_VOUCHER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.GltVoucher, value); }
		}

		/// <summary>The OahId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OAH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OahId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.OahId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.OahId, value); }
		}

		/// <summary>The ObaAccountAmount property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_ACCOUNT_AMOUNT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaAccountAmount
		{
			// Amount columns hold up to 14 digits with 2 after the point. The largest value is
			// 999,999,999,999.99, and more decimal places are rounded by the database.
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaAccountAmount, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaAccountAmount, value); }
		}

		/// <summary>The ObaAmountBase property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_AMOUNT_BASE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaAmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBase, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBase, value); }
		}

		/// <summary>The ObaAmountBaseEuro property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_AMOUNT_BASE_EURO".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaAmountBaseEuro
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBaseEuro, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBaseEuro, value); }
		}

		/// <summary>The ObaAmountBaseUsd property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_AMOUNT_BASE_USD".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaAmountBaseUsd
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBaseUsd, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaAmountBaseUsd, value); }
		}

		/// <summary>The ObaCoylocalAmount property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_COYLOCAL_AMOUNT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaCoylocalAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaCoylocalAmount, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaCoylocalAmount, value); }
		}

		/// <summary>The ObaCreatedBy property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaCreatedBy, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaCreatedBy, value); }
		}

		/// <summary>The ObaCreatedOn property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ObaCreatedOn
		{
			// This column cannot be null. A new entity gets its value from the audit stamping on
			// save unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CRWOBAccountDetailFieldIndex.ObaCreatedOn, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaCreatedOn, value); }
		}

		/// <summary>The ObaCrewIsLeaver property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_CREW_IS_LEAVER".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ObaCrewIsLeaver
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaCrewIsLeaver, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaCrewIsLeaver, value); }
		}

		/// <summary>The ObaCrewStaticValue property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_CREW_STATIC_VALUE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaCrewStaticValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaCrewStaticValue, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaCrewStaticValue, value); }
		}

		/// <summary>The ObaDateTran property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_DATE_TRAN".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ObaDateTran
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaDateTran, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaDateTran, value); }
		}

		/// <summary>The ObaDeleted property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ObaDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaDeleted, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaDeleted, value); }
		}

		/// <summary>The ObaExRateAccountToBase property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_EX_RATE_ACCOUNT_TO_BASE".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> ObaExRateAccountToBase
		{
			// The exchange rates are held as Single, with about 7 significant digits. A rate such
			// as 1.23456789 is kept as roughly 1.234568.
			get { return (System.Nullable<System.Single>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToBase, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToBase, value); }
		}

		/// <summary>The ObaExRateAccountToCoylocal property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_EX_RATE_ACCOUNT_TO_COYLOCAL".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> ObaExRateAccountToCoylocal
		{
			get { return (System.Nullable<System.Single>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToCoylocal, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToCoylocal, value); }
		}

		/// <summary>The ObaExRateAccountToEuro property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_EX_RATE_ACCOUNT_TO_EURO".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> ObaExRateAccountToEuro
		{
			get { return (System.Nullable<System.Single>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToEuro, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToEuro, value); }
		}

		/// <summary>The ObaExRateAccountToUsd property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_EX_RATE_ACCOUNT_TO_USD".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> ObaExRateAccountToUsd
		{
			get { return (System.Nullable<System.Single>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToUsd, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateAccountToUsd, value); }
		}

		/// <summary>The ObaExRateInputToAccount property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_EX_RATE_INPUT_TO_ACCOUNT".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> ObaExRateInputToAccount
		{
			get { return (System.Nullable<System.Single>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateInputToAccount, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaExRateInputToAccount, value); }
		}

		/// <summary>The ObaGratuitiesItemDesc property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_GRATUITIES_ITEM_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaGratuitiesItemDesc
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesItemDesc, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesItemDesc, value); }
		}

		/// <summary>The ObaGratuitiesNoOfOfficials property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_GRATUITIES_NO_OF_OFFICIALS".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ObaGratuitiesNoOfOfficials
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesNoOfOfficials, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesNoOfOfficials, value); }
		}

		/// <summary>The ObaGratuitiesReason property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_GRATUITIES_REASON".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaGratuitiesReason
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesReason, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesReason, value); }
		}

		/// <summary>The ObaGratuitiesToWhom property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_GRATUITIES_TO_WHOM".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaGratuitiesToWhom
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesToWhom, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaGratuitiesToWhom, value); }
		}

		/// <summary>The ObaId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ObaId
		{
			// This is the primary key. If it is null when a new entity is saved,
			// OnBeforeEntitySave may fill it from the key generator.
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaId, value); }
		}

		/// <summary>The ObaInputAmount property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_INPUT_AMOUNT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ObaInputAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaInputAmount, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaInputAmount, value); }
		}

		/// <summary>The ObaIsAddedBySeafarer property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_IS_ADDED_BY_SEAFARER".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ObaIsAddedBySeafarer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaIsAddedBySeafarer, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaIsAddedBySeafarer, value); }
		}

		/// <summary>The ObaIsAddedToPayroll property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_IS_ADDED_TO_PAYROLL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ObaIsAddedToPayroll
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaIsAddedToPayroll, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaIsAddedToPayroll, value); }
		}

		/// <summary>The ObaPaidInCash property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_PAID_IN_CASH".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ObaPaidInCash
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaPaidInCash, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaPaidInCash, value); }
		}

		/// <summary>The ObaRecordNumber property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_RECORD_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ObaRecordNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaRecordNumber, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaRecordNumber, value); }
		}

		/// <summary>The ObaRemarks property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_REMARKS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaRemarks
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaRemarks, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaRemarks, value); }
		}

		/// <summary>The ObaRequiredDate property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_REQUIRED_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ObaRequiredDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAccountDetailFieldIndex.ObaRequiredDate, false); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaRequiredDate, value); }
		}

		/// <summary>The ObaUpdatedBy property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaUpdatedBy, value); }
		}

		/// <summary>The ObaUpdatedOn property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ObaUpdatedOn
		{
			// This column cannot be null. It is stamped on every save unless ByPassAutoAuditing is
			// set.
			get { return (System.DateTime)GetValue((int)CRWOBAccountDetailFieldIndex.ObaUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaUpdatedOn, value); }
		}

		/// <summary>The ObaValidationErrorForPayroll property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBA_VALIDATION_ERROR_FOR_PAYROLL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ObaValidationErrorForPayroll
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.ObaValidationErrorForPayroll, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.ObaValidationErrorForPayroll, value); }
		}

		/// <summary>The OblIdGratuitiesType property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBL_ID_GRATUITIES_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OblIdGratuitiesType
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.OblIdGratuitiesType, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.OblIdGratuitiesType, value); }
		}

		/// <summary>The OblIdTransactionStatus property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBL_ID_TRANSACTION_STATUS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OblIdTransactionStatus
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.OblIdTransactionStatus, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.OblIdTransactionStatus, value); }
		}

		/// <summary>The OblIdTransactionType property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."OBL_ID_TRANSACTION_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OblIdTransactionType
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.OblIdTransactionType, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.OblIdTransactionType, value); }
		}

		/// <summary>The PsnId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."PSN_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.PsnId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.PsnId, value); }
		}

		/// <summary>The PtrId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."PTR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.PtrId, value); }
		}

		/// <summary>The RefAccountDetailId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."REF_ACCOUNT_DETAIL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RefAccountDetailId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.RefAccountDetailId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.RefAccountDetailId, value); }
		}

		/// <summary>The RefAccountHeaderId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."REF_ACCOUNT_HEADER_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RefAccountHeaderId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.RefAccountHeaderId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.RefAccountHeaderId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// This column cannot be null. Nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)CRWOBAccountDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CRWOBAccountDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAccountDetail"."SET_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CRWOBAccountDetailFieldIndex.SetId, true); }
			set	{ SetValue((int)CRWOBAccountDetailFieldIndex.SetId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAuditEventLogEntity' which has to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> CRWOBAuditEventLogs
		{
			// The collection is created on first access, so this property never returns null.
			get { return GetOrCreateEntityCollection<CRWOBAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory>("CRWOBAccountDetail", true, false, ref _cRWOBAuditEventLogs); }
		}

		/// <summary>Gets / sets related entity of type 'PRLPeriodTran2Entity' which has to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			// The period transaction collection is also created on demand, through the same call.
			get { return GetOrCreateEntityCollection<PRLPeriodTran2Entity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTran2EntityFactory>("CRWOBAccountDetail", true, false, ref _pRLPeriodTran2s); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get
			{
				return _crewPayScaleItemName;
			}
			set
			{
				// While deserializing, the sync is set up directly. The navigator is bypassed
				// because it would update reverse collections and foreign key fields on a graph
				// that is only partly rebuilt.
				if(this.IsDeserializing)
				{
					// Deserialization takes the direct sync path, as described for the other
					// references.
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It adds
					// this entity to the related entity's collection and copies its key into
					// PsnId.
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountDetails", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				// This follows the same deserialization rule as CrewPayScaleItemName. Setting this
				// reference also drives AliIdAllotmentReason.
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountDetails", "ApsListItem", _apsListItem, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAccountHeaderEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual CRWOBAccountHeaderEntity CRWOBAccountHeader
		{
			get
			{
				return _cRWOBAccountHeader;
			}
			set
			{
				// Setting this reference drives OahId. While deserializing, only the sync is set
				// up.
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAccountHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountDetails", "CRWOBAccountHeader", _cRWOBAccountHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get
			{
				return _cRWOBAttributeLookup;
			}
			set
			{
				// This reference drives OblIdTransactionStatus. OblIdTransactionType is driven by
				// CrwobattributeLookup1.
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountDetails", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup1
		{
			get
			{
				return _crwobattributeLookup1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwobattributeLookup1(value);
				}
				else
				{
					// The reverse name matches the one in DesetupSyncCrwobattributeLookup1. Both
					// must change together.
					SetSingleRelatedEntityNavigator(value, "CrwobaccountDetails1", "CrwobattributeLookup1", _crwobattributeLookup1, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get
			{
				return _port;
			}
			set
			{
				// Setting this reference drives PtrId.
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAccountDetails", "Port", _port, true); 
				}
			}
		}

		/// <summary>The hierarchy type of this entity. It will return a value of the enum type InheritanceHierarchyType. If InheritanceHierarchyType.None is returned, this entity isn't part of an inheritance
		/// hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is actually a subtype in an inheritance hierarchy. Only makes sense if this entity is in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the hierarchy field. Only useful if this entity is in a hierarchy, of type INH and if it&#039;s not a subtype (  IsSubType == false )</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity; } }



		/// <summary>Called when [initialized]</summary>
		protected override void OnInitialized()
		{
			// No work is done beyond the base class.
			base.OnInitialized();
			
		}
		
		/// <summary>
		/// This event fires after IsValidEntity changes, never on a set that keeps the same value.
		/// </summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>
		/// This is set by ValidateThis from the error list on the entity. It raises
		/// ValidationChanged only when the value actually flips, so repeated validations with the
		/// same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Comparing first keeps listeners from being notified when nothing changed.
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
		/// Validations this instance.
		/// </summary>
		/// <returns>false:Entity failed custom validation</returns>
		public bool ValidateThis()
		{
			// Check each rule in dictionary
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// call validation rule
				string result = rule.Value();
				
				// if validationrule fails, set field error
				if (! string.IsNullOrEmpty(result))
				{
					// set entityfield error to trigger propertychange
					SetEntityFieldError(rule.Key, result, false);
				
					// make sure to notify the UI on the failed validation
					OnPropertyChanged(rule.Key);
				}
			}
			
			// check error list
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			// return result
			return IsValidEntity;
		}
		#region Audit

		/// <summary>
		/// Iterates through the Fields of the Entity (sets value), trying to set the fields that map to auditing columns.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any entity of this type is saved.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// Audit columns are found by the suffix of the field name, not by a fixed list. On
			// this entity they are ObaCreatedBy, ObaCreatedOn, ObaUpdatedBy and ObaUpdatedOn.
			// Renaming those fields so they lose the suffix stops the stamping.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new. Later saves leave them
				// alone.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than cleared.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated times
						// set in the same pass can differ by the few ticks between the two calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated values are stamped on every save, including the first one, so a new row
				// gets both its created and its updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// A null user id leaves UpdatedBy as it was. A save made without a user
					// therefore keeps the previous editor's id.
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this before saving to keep created/updated values that were assigned by hand, for
		/// example when copying rows. It is not reset after a save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }		

		/// <summary>
		/// Method called when the entity is saved. Throws an exception if validation fails. Fields matching auditing columns is then assigned value.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base handling runs first. Then come stamping, validation and key generation, in that
			// order.
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing skips only the who/when stamping. Validation and key
			// generation below still run.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation runs after the audit stamps, so any rule that reads the created or
			// updated fields sees the values about to be saved. A failure throws before the key is
			// generated, so an invalid new entity keeps a null key.
			if(!ValidateThis())
			{
				// Each field's error goes on its own line under the fixed message, so the
				// exception text lists every failing field at once.
				var strBld = new StringBuilder();
				if(DataErrorInfoErrorsPerField!= null)
				foreach (var dic in DataErrorInfoErrorsPerField)
				{
					strBld.Append(Environment.NewLine);
					strBld.Append(dic.Value);
				}
				
				// Throwing here stops the save. The errors stay recorded on the entity, so a UI
				// bound to it still shows them after the exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strBld.ToString(), this);
			}
			
			// A key is filled in only for a new entity whose single primary key is a string and
			// still null. Composite keys, non-string keys and keys the caller already set are left
			// as they are.
			if(IsNew)
			{
 				if(this.PrimaryKeyFields.Count == 1)
 				{
 					if(this.PrimaryKeyFields[0].DataType == typeof(string))
 					{
 						// Only null counts as missing here. An empty string is kept and saved as
 						// given.
 						if(this.PrimaryKeyFields[0].CurrentValue == null)
 						{
 							// The generator is resolved only when a key is actually missing, so
 							// saves that already have a key do not need it registered.
 							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
 							// The generator decides whether this entity uses the standard
 							// identifier scheme. When it says no, the key stays null and the save
 							// goes ahead with it.
 							if(generator.IsEvraToStandardIdentifier(this))
 							{
 								var val = generator.GeneratePrimaryKey(this);
 								// The generated value is written straight into the key field
 								// before the insert is built.
 								this.PrimaryKeyFields[0].CurrentValue = val;
 							}
 						}
 					}
 				}
			}
		}
		#endregion
		
		
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error against a field from outside the entity. It also raises a
			// change notification so that a bound UI shows it at once. The error is then counted
			// by the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			// Without this notification the error would be stored but not displayed until the
			// field changes.
			OnPropertyChanged(fieldname);
		}
		
		
		#region Class Member Declarations
		/// <summary>Names of the related entity members</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name ApsListItem</summary>
			public static readonly string ApsListItem = "ApsListItem";
			/// <summary>Member name CRWOBAccountHeader</summary>
			public static readonly string CRWOBAccountHeader = "CRWOBAccountHeader";
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			/// <summary>Member name CrwobattributeLookup1</summary>
			public static readonly string CrwobattributeLookup1 = "CrwobattributeLookup1";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name CRWOBAuditEventLogs</summary>
			public static readonly string CRWOBAuditEventLogs = "CRWOBAuditEventLogs";
			/// <summary>Member name PRLPeriodTran2s</summary>
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
		}
		#endregion
	}
}
#pragma warning restore
