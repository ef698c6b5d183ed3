///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvmanSewagerecord'.<br/><br/></summary>
	[Serializable]
	public class EnvmanSewagerecordEntity : CommonEntityBase
	{
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup_;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup__;
		private EnvmanlogbookDistanceRuleEntity _envmanlogbookDistanceRule;
		private ENVMANLogbookSignOffDetailEntity _eNVMANLogbookSignOffDetail;
		private PortEntity _port;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Reopening replaces any earlier reopen remark rather than appending to it.
        /// EnsReopenRemarks is NVarChar(255), so a longer comment would not fit the column. Nothing
        /// is saved here; the caller must save the entity.
        /// </summary>
        public void SetReopenStatusWithComment(string reopenComment)
        {
            // The remark is set before the status, so a handler reacting to the status change
            // already sees the new remark.
            EnsReopenRemarks = reopenComment;            
            // Changing EalIdStatus goes through PerformDesyncSetupFKFieldChange, which detaches
            // any loaded EnvmanAttributeLookup. Callers that need the new status entity must fetch
            // it again.
            EalIdStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.EnvironmentalStatus.InProcess);
        }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static EnvmanSewagerecordEntity()
		{
			// The custom property tables are filled once per type, before any instance exists, and
			// every instance shares them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public EnvmanSewagerecordEntity():base("EnvmanSewagerecordEntity")
		{
			// Passing null fields creates a fresh field set, so the new entity starts as a new
			// record with no values.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanSewagerecordEntity(IEntityFields2 fields):base("EnvmanSewagerecordEntity")
		{
			// The supplied fields object is used as is, so it must belong to this entity type.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this EnvmanSewagerecordEntity</param>
		public EnvmanSewagerecordEntity(IValidator validator):base("EnvmanSewagerecordEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ensId">PK value for EnvmanSewagerecord which data should be fetched into this EnvmanSewagerecord object</param>
		public EnvmanSewagerecordEntity(System.String ensId):base("EnvmanSewagerecordEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills EnsId and does not load the row. The record is read only
			// when an adapter fetch is run on it.
			this.EnsId = ensId;
		}

		/// <summary> CTor</summary>
		/// <param name="ensId">PK value for EnvmanSewagerecord which data should be fetched into this EnvmanSewagerecord object</param>
		/// <param name="validator">The custom validator object for this EnvmanSewagerecordEntity</param>
		public EnvmanSewagerecordEntity(System.String ensId, IValidator validator):base("EnvmanSewagerecordEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the key-only constructor, but with a custom validator set before the key is
			// assigned.
			this.EnsId = ensId;
		}
		
		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanSewagerecordEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // This must use the same optimization check as GetObjectData. Reading keys that were
            // never written would make GetValue throw.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SerializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				// Each restored related entity gets its AfterSave handler attached again, because
				// event subscriptions are not restored by deserialization.
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup_", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup_!=null)
				{
					_envmanAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup__ = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup__", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup__!=null)
				{
					_envmanAttributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanlogbookDistanceRule = (EnvmanlogbookDistanceRuleEntity)info.GetValue("_envmanlogbookDistanceRule", typeof(EnvmanlogbookDistanceRuleEntity));
				if(_envmanlogbookDistanceRule!=null)
				{
					_envmanlogbookDistanceRule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)info.GetValue("_eNVMANLogbookSignOffDetail", typeof(ENVMANLogbookSignOffDetailEntity));
				if(_eNVMANLogbookSignOffDetail!=null)
				{
					_eNVMANLogbookSignOffDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Field info is attached again after deserialization, so field lookups work on the
				// restored instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, will be unset, and if the related entity is mandatory, and the related entity has no PK
		/// values set will be marked for deletion. </summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The lookup navigators and foreign keys pair up as EalIdStatus with
			// EnvmanAttributeLookup, EalIdSewageType with EnvmanAttributeLookup_, and
			// EalIdSpecialArea with EnvmanAttributeLookup__. This pairing must match
			// GetRelationsForField and the Desetup methods.
			switch((EnvmanSewagerecordFieldIndex)fieldIndex)
			{
				case EnvmanSewagerecordFieldIndex.CrwIdTp:
					// The arguments (true, false) signal the old related entity but leave the
					// foreign key alone, because the caller has just set it to the new value.
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.EalIdSewageType:
					DesetupSyncEnvmanAttributeLookup_(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.EalIdSpecialArea:
					DesetupSyncEnvmanAttributeLookup__(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.ElrId:
					DesetupSyncEnvmanlogbookDistanceRule(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.EnsPort:
					DesetupSyncPort(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.LsdId:
					DesetupSyncENVMANLogbookSignOffDetail(true, false);
					break;
				case EnvmanSewagerecordFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys, and any key not listed here, fall back to
					// the base behaviour.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property with the entity specified using the propertyname specified.</summary>
		/// <param name="propertyName">Name of the property to set the relatedEntity to.</param>
		/// <param name="entity">Entity to set as a related entity of type 'propertyname'</param>
		/// <remarks>Used by DataAccessAdapter.FetchEntityCollection for setting related data to entities, used in prefetch path fetches.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names are matched case-sensitively and must equal the MemberNames
			// values. An unknown name is passed to OnSetRelatedEntityProperty instead of failing.
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup_":
					this.EnvmanAttributeLookup_ = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup__":
					this.EnvmanAttributeLookup__ = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanlogbookDistanceRule":
					this.EnvmanlogbookDistanceRule = (EnvmanlogbookDistanceRuleEntity)entity;
					break;
				case "ENVMANLogbookSignOffDetail":
					this.ENVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field mapping to a relation of its type.</summary>
		/// <param name="fieldName">Name of field which has a relation of its type</param>
		/// <returns>Collection of relations for fieldName or empty collection if field isn't a predefined part of that collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance and static lookups share one table, so prefetch paths and relation walks
			// cannot disagree.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for a field mapping to a relation of its type. Used for prefetch path elements.</summary>
		/// <param name="fieldName">Name of field which has a relation of its type</param>
		/// <returns>Collection of relations for fieldName or empty collection if field isn't a predefined part of that collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may change the result without
			// affecting other callers.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "EnvmanAttributeLookup_":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdSewageType);
					break;
				case "EnvmanAttributeLookup__":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdSpecialArea);
					break;
				case "EnvmanlogbookDistanceRule":
					toReturn.Add(Relations.EnvmanlogbookDistanceRuleEntityUsingElrId);
					break;
				case "ENVMANLogbookSignOffDetail":
					toReturn.Add(Relations.ENVMANLogbookSignOffDetailEntityUsingLsdId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingEnsPort);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				// An unknown field name gives an empty collection rather than an error. The
				// prefetch path properties below index [0] into the result, so they depend on the
				// names being known.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check to see if the passed in property name is a property name which exists for one-way relations in which this entity is the many end, so a property name we manage</summary>
		/// <param name="propertyName">The property to check the existence of</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own. With a null name only the base
			// class can report any.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which we are setting the related entity(s) for</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored, so a misspelled prefetch path name leaves the
			// navigator unset without any error.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookup_":
					SetupSyncEnvmanAttributeLookup_(relatedEntity);
					break;
				case "EnvmanAttributeLookup__":
					SetupSyncEnvmanAttributeLookup__(relatedEntity);
					break;
				case "EnvmanlogbookDistanceRule":
					SetupSyncEnvmanlogbookDistanceRule(relatedEntity);
					break;
				case "ENVMANLogbookSignOffDetail":
					SetupSyncENVMANLogbookSignOffDetail(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">The field name on which the related entity is mapped</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The arguments (false, true) leave the related entity unsignalled, because the caller
			// is the one removing it, but clear the foreign key field.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookup_":
					DesetupSyncEnvmanAttributeLookup_(false, true);
					break;
				case "EnvmanAttributeLookup__":
					DesetupSyncEnvmanAttributeLookup__(false, true);
					break;
				case "EnvmanlogbookDistanceRule":
					DesetupSyncEnvmanlogbookDistanceRule(false, true);
					break;
				case "ENVMANLogbookSignOffDetail":
					DesetupSyncENVMANLogbookSignOffDetail(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references. (Entities it depends on)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed as something this one depends on, so save ordering puts nothing
			// ahead of this record through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this instance. (Entities which depend on this instance)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only loaded related entities are returned. A foreign key with no fetched entity adds
			// nothing, and the list holds at most eight entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanAttributeLookup_!=null)
			{
				toReturn.Add(_envmanAttributeLookup_);
			}
			if(_envmanAttributeLookup__!=null)
			{
				toReturn.Add(_envmanAttributeLookup__);
			}
			if(_envmanlogbookDistanceRule!=null)
			{
				toReturn.Add(_envmanlogbookDistanceRule);
			}
			if(_eNVMANLogbookSignOffDetail!=null)
			{
				toReturn.Add(_eNVMANLogbookSignOffDetail);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections this entity has a relation with</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no one-to-many collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Performs the serialization process for an object over a stream.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the related entities are not written here. The matching check in the
			// deserialization constructor skips reading them, and the two must stay paired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so the
				// copy on the other side comes back with every navigator null.
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookup_", (!this.MarkedForDeletion?_envmanAttributeLookup_:null));
				info.AddValue("_envmanAttributeLookup__", (!this.MarkedForDeletion?_envmanAttributeLookup__:null));
				info.AddValue("_envmanlogbookDistanceRule", (!this.MarkedForDeletion?_envmanlogbookDistanceRule:null));
				info.AddValue("_eNVMANLogbookSignOffDetail", (!this.MarkedForDeletion?_eNVMANLogbookSignOffDetail:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call runs last, after the related entities are added, so the base data and
			// these values end up in one SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations this entity type has with other entity types.</summary>
		/// <returns>List of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanSewagerecordRelations().GetAllRelations();
		}




		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity EnvmanAttributeLookupEntity (using relation EnvmanSewagerecordEntity.EnvmanAttributeLookup)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current foreign key value. If EalIdStatus is null, the predicate
			// compares against null, and it is built again on each call, so it follows later key
			// changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity EnvmanAttributeLookupEntity (using relation EnvmanSewagerecordEntity.EnvmanAttributeLookup_)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter works the same way but uses EalIdSewageType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdSewageType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity EnvmanAttributeLookupEntity (using relation EnvmanSewagerecordEntity.EnvmanAttributeLookup__)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter works the same way but uses EalIdSpecialArea.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdSpecialArea));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity EnvmanlogbookDistanceRuleEntity (using relation EnvmanSewagerecordEntity.EnvmanlogbookDistanceRule)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookDistanceRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanlogbookDistanceRuleFields.ElrId, null, ComparisonOperator.Equal, this.ElrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity ENVMANLogbookSignOffDetailEntity (using relation EnvmanSewagerecordEntity.ENVMANLogbookSignOffDetail)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity PortEntity (using relation EnvmanSewagerecordEntity.Port)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The port key field is named PrtId on the port side but EnsPort on this side.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnsPort));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity VesselEntity (using relation EnvmanSewagerecordEntity.Vessel)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to create a filter (where clause) for retrieving related entity CrewPersonalDetailsTempEntity (using relation EnvmanSewagerecordEntity.CrewPersonalDetailsTemp)</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the type of this entity.</summary>
		/// <returns>A new IEntityFactory instance for the type this entity represents.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanSewagerecordEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has any populated member entity collections poolu. Used by prefetch path logic.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has any populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyPopulatedCollection = false;
			// With no member collections, the answer comes entirely from the base class.
			return hasAnyPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Dictionary with per member variable the data, empty collection if not related data object variables are referenced by this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", (Object)this._envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookup_", (Object)this._envmanAttributeLookup_);
			toReturn.Add("EnvmanAttributeLookup__", (Object)this._envmanAttributeLookup__);
			toReturn.Add("EnvmanlogbookDistanceRule", (Object)this._envmanlogbookDistanceRule);
			toReturn.Add("ENVMANLogbookSignOffDetail", (Object)this._eNVMANLogbookSignOffDetail);
			toReturn.Add("Port", (Object)this._port);
			toReturn.Add("Vessel", (Object)this._vessel);
			toReturn.Add("CrewPersonalDetailsTemp", (Object)this._crewPersonalDetailsTemp);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are static and mutable and are shared by every instance and thread.
			// Changing them affects all records of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One empty table is made per field, and the keys must match field names exactly. Add
			// throws on a duplicate, which would fail the static constructor and make the type
			// unusable.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdSewageType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdSpecialArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsBerthName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsCalcedVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsCertBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsInitialVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsIsApproveRateOfDischarge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsNearestCoastDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsOverboardMeth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsPortEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsReceiver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsReopenRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsShipSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsValveNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnsVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments to the base call here name the reverse navigator on the lookup and the
			// foreign key index EalIdStatus. With resetFKFields true, the foreign key is cleared
			// along with the reference.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanSewagerecords", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.EalIdStatus } );
			// The reference is cleared only after the base call, which still needs the old entity
			// to unhook its handler and signal it.
			_envmanAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Setting the same instance again does nothing, while
			// a different instance with the same key is still re-synced.
			if(_envmanAttributeLookup!=relatedEntity)
			{
				// The old entity is detached first, with its foreign key reset, so it stops
				// raising change events into this record before the new one is attached.
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				// Attaching the new entity syncs the foreign key field from its key, so
				// EalIdStatus follows the entity that was set.
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'EnvmanAttributeLookup'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// This handler does nothing beyond reading the name. Foreign key syncing is done by
			// the base setup, not here.
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnEnvmanAttributeLookupPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _envmanAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name here carries one trailing underscore and must match the collection
			// name on the lookup for the sewage type link.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdSewageTypeStatic, true, signalRelatedEntity, "EnvmanSewagerecords_", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.EalIdSewageType } );
			_envmanAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup_!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup_(true, true);
				_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdSewageTypeStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'EnvmanAttributeLookup_'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnEnvmanAttributeLookup_PropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnEnvmanAttributeLookup_PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _envmanAttributeLookup__</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanAttributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name here carries two trailing underscores, which keeps the special area
			// link apart from the other two links to the same lookup type.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup__, new PropertyChangedEventHandler( OnEnvmanAttributeLookup__PropertyChanged ), "EnvmanAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdSpecialAreaStatic, true, signalRelatedEntity, "EnvmanSewagerecords__", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.EalIdSpecialArea } );
			_envmanAttributeLookup__ = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup__(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup__!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup__(true, true);
				_envmanAttributeLookup__ = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup__, new PropertyChangedEventHandler( OnEnvmanAttributeLookup__PropertyChanged ), "EnvmanAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanAttributeLookupEntityUsingEalIdSpecialAreaStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'EnvmanAttributeLookup__'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnEnvmanAttributeLookup__PropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnEnvmanAttributeLookup__PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _envmanlogbookDistanceRule</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanlogbookDistanceRule(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments name the distance rule link and the ElrId foreign key, following the
			// same pattern as the lookup links above.
			base.PerformDesetupSyncRelatedEntity( _envmanlogbookDistanceRule, new PropertyChangedEventHandler( OnEnvmanlogbookDistanceRulePropertyChanged ), "EnvmanlogbookDistanceRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanlogbookDistanceRuleEntityUsingElrIdStatic, true, signalRelatedEntity, "EnvmanSewagerecords", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.ElrId } );
			_envmanlogbookDistanceRule = null;
		}
		
		/// <summary>setups the sync logic for member _envmanlogbookDistanceRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanlogbookDistanceRule(IEntityCore relatedEntity)
		{
			if(_envmanlogbookDistanceRule!=relatedEntity)
			{
				DesetupSyncEnvmanlogbookDistanceRule(true, true);
				_envmanlogbookDistanceRule = (EnvmanlogbookDistanceRuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanlogbookDistanceRule, new PropertyChangedEventHandler( OnEnvmanlogbookDistanceRulePropertyChanged ), "EnvmanlogbookDistanceRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.EnvmanlogbookDistanceRuleEntityUsingElrIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'EnvmanlogbookDistanceRule'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnEnvmanlogbookDistanceRulePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnEnvmanlogbookDistanceRulePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncENVMANLogbookSignOffDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments name the sign-off link and the LsdId foreign key, following the same
			// pattern as the lookup links above.
			base.PerformDesetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, signalRelatedEntity, "EnvmanSewagerecords", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.LsdId } );
			_eNVMANLogbookSignOffDetail = null;
		}
		
		/// <summary>setups the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENVMANLogbookSignOffDetail(IEntityCore relatedEntity)
		{
			if(_eNVMANLogbookSignOffDetail!=relatedEntity)
			{
				DesetupSyncENVMANLogbookSignOffDetail(true, true);
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'ENVMANLogbookSignOffDetail'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnENVMANLogbookSignOffDetailPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnENVMANLogbookSignOffDetailPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name for Port is singular, unlike the other links. It must stay the same
			// as the name used in the Port setter.
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.PortEntityUsingEnsPortStatic, true, signalRelatedEntity, "EnvmanSewagerecord", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.EnsPort } );
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.PortEntityUsingEnsPortStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'Port'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnPortPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments name the vessel link and the VesId foreign key, following the same
			// pattern as the links above.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanSewagerecords", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.VesselEntityUsingVesIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'Vessel'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnVesselPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the entity it was unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments name the crew link and the CrwIdTp foreign key, following the same
			// pattern as the links above.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "EnvmanSewagerecords", resetFKFields, new int[] { (int)EnvmanSewagerecordFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanSewagerecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[0] );
			}
		}
		
		/// <summary>Handles property change notifications which came from the property 'CrewPersonalDetailsTemp'. Will synchronize FK fields and create a new entity of the related entity type if NULL is passed. The Id field(s) will always be set, even if the same related entity is passed twice, as this can be used for switching to another entity of the same type.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event args object containing the value of the property which has changed</param>
		/// <remarks>Runs in a tight loop, any change made to the code in this method should be mirrored in related and dependent entities.</remarks>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrewPersonalDetailsTempPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanSewagerecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields take priority. Only null falls back to CreateFields.
			this.Fields = fields ?? CreateFields();
			// The validator is set before InitClassMembers, so dependency injection and member
			// setup already see it.
			this.Validator = validator;
			// InitClassMembers runs after Fields is set, because the hooks it calls may read field
			// values.
			InitClassMembers();
		
			OnInitialized();
		}

		#region Custom Entity code
		/// <summary> Gets a new RelationsCollection instance with all the relations an Entity of this type has. Meant to be used by prefetch path logic.</summary>
		public static EnvmanSewagerecordRelations Relations
		{
			// A new relations object is returned on each access, so callers cannot share or alter
			// a common instance.
			get	{ return new EnvmanSewagerecordRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Property available only on framework versions 2.0 and higher</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The shared static dictionary is returned itself, not a copy, so changes made by
			// callers are seen by every instance.
			get { return _customProperties;}
		}

		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A renamed case there would make this getter throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup__
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookDistanceRule
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanlogbookDistanceRuleEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanlogbookDistanceRule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, 0, null, null, null, null, "EnvmanlogbookDistanceRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Gets one of the prefetch paths which is formed by walking the relations of this entity type and described in the PrefetchPathElement object it will return.
		/// Created to walk relations seperately.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for all fields of this entity type.</summary>
		/// <remarks>Property available only on framework versions 2.0 and higher</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get 
			{ 
				return _fieldsCustomProperties;
			}
		}

		#endregion		


		#region Custom Entity code

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Property available only on framework versions 2.0 and higher</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for all fields of this entity type.</summary>
		/// <remarks>Property available only on framework versions 2.0 and higher</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}
		
		/// <summary>The CrwIdTp property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."CrwIdTp".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 9.</remarks>
		public virtual System.String CrwIdTp
		{
			// For reference types the flag returns the type default in place of a database null.
			// For CrwIdTp that default is null, not an empty string.
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The EalIdSewageType property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EalIdSewageType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.</remarks>
		public virtual System.String EalIdSewageType
		{
			// Char(3) is fixed-length. Lookup keys are three characters, padded when shorter.
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EalIdSewageType, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EalIdSewageType, value); }
		}

		/// <summary>The EalIdSpecialArea property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EalIdSpecialArea".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.</remarks>
		public virtual System.String EalIdSpecialArea
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EalIdSpecialArea, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EalIdSpecialArea, value); }
		}

		/// <summary>The EalIdStatus property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.</remarks>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EalIdStatus, value); }
		}

		/// <summary>The ElrId property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."ElrId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 9.</remarks>
		public virtual System.String ElrId
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.ElrId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.ElrId, value); }
		}

		/// <summary>The EnsBerthName property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsBerthName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String EnsBerthName
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsBerthName, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsBerthName, value); }
		}

		/// <summary>The EnsCalcedVolume property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsCalcedVolume".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsCalcedVolume
		{
			// Decimal(9,2) holds at most 9999999.99. A value like 12.345 keeps only two decimals
			// in the column, so it is stored as 12.35 or 12.34 depending on database rounding.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsCalcedVolume, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsCalcedVolume, value); }
		}

		/// <summary>The EnsCertBy property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsCertBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String EnsCertBy
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsCertBy, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsCertBy, value); }
		}

		/// <summary>The EnsCreatedOn property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> EnsCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsCreatedOn, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsCreatedOn, value); }
		}

		/// <summary>The EnsDate property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> EnsDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsDate, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsDate, value); }
		}

		/// <summary>The EnsDeleted property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> EnsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsDeleted, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsDeleted, value); }
		}

		/// <summary>The EnsEndDt property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> EnsEndDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndDt, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndDt, value); }
		}

		/// <summary>The EnsEndLatDegree property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLatDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 0, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsEndLatDegree
		{
			// Decimal(5,0) has no fractional part, so whole degrees only. For example, 51.5 cannot
			// be kept as is.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatDegree, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatDegree, value); }
		}

		/// <summary>The EnsEndLatIndicator property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLatIndicator".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.</remarks>
		public virtual System.String EnsEndLatIndicator
		{
			// Char(1) holds a single indicator character, and the column is fixed-length.
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatIndicator, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatIndicator, value); }
		}

		/// <summary>The EnsEndLatMin property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLatMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsEndLatMin
		{
			// Decimal(5,2) allows up to 999.99. Minutes are therefore stored apart from degrees,
			// for example 51 degrees plus 30.50 minutes.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatMin, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLatMin, value); }
		}

		/// <summary>The EnsEndLongDegree property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLongDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 0, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsEndLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongDegree, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongDegree, value); }
		}

		/// <summary>The EnsEndLongIndicator property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLongIndicator".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.</remarks>
		public virtual System.String EnsEndLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongIndicator, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongIndicator, value); }
		}

		/// <summary>The EnsEndLongMin property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsEndLongMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsEndLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongMin, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsEndLongMin, value); }
		}

		/// <summary>The EnsId property of the Entity EnvmanSewagerecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.</remarks>
		public virtual System.String EnsId
		{
			// Char(36) is fixed-length, so a shorter key is padded with spaces in the column.
			// Comparisons must allow for that.
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsId, value); }
		}

		/// <summary>The EnsInitialVolume property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsInitialVolume".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsInitialVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsInitialVolume, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsInitialVolume, value); }
		}

		/// <summary>The EnsIsApproveRateOfDischarge property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsIsApproveRateOfDischarge".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> EnsIsApproveRateOfDischarge
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsIsApproveRateOfDischarge, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsIsApproveRateOfDischarge, value); }
		}

		/// <summary>The EnsMethod property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsMethod".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.</remarks>
		public virtual System.Byte EnsMethod
		{
			// EnsMethod is a non-nullable byte. The true flag gives 0 instead of failing the cast
			// when the field holds no value, so 0 cannot be told apart from "unset".
			get { return (System.Byte)GetValue((int)EnvmanSewagerecordFieldIndex.EnsMethod, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsMethod, value); }
		}

		/// <summary>The EnsNearestCoastDistance property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsNearestCoastDistance".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsNearestCoastDistance
		{
			// Decimal(5,2) allows distances up to 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsNearestCoastDistance, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsNearestCoastDistance, value); }
		}

		/// <summary>The EnsOverboardMeth property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsOverboardMeth".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.</remarks>
		public virtual Nullable<System.Byte> EnsOverboardMeth
		{
			get { return (Nullable<System.Byte>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsOverboardMeth, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsOverboardMeth, value); }
		}

		/// <summary>The EnsPort property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsPort".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.</remarks>
		public virtual System.String EnsPort
		{
			// Char(5) must match the port key length for the relation to resolve.
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsPort, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsPort, value); }
		}

		/// <summary>The EnsPortEndDate property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsPortEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> EnsPortEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsPortEndDate, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsPortEndDate, value); }
		}

		/// <summary>The EnsReceiver property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsReceiver".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String EnsReceiver
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsReceiver, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsReceiver, value); }
		}

		/// <summary>The EnsRemarks property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String EnsRemarks
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsRemarks, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsRemarks, value); }
		}

		/// <summary>The EnsReopenRemarks property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsReopenRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String EnsReopenRemarks
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsReopenRemarks, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsReopenRemarks, value); }
		}

		/// <summary>The EnsShipSpeed property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsShipSpeed".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 1, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsShipSpeed
		{
			// Decimal(4,1) allows up to 999.9 with one decimal, so 12.25 cannot be kept exactly.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsShipSpeed, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsShipSpeed, value); }
		}

		/// <summary>The EnsStartDt property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime EnsStartDt
		{
			// EnsStartDt is non-nullable. An unset field reads back as DateTime's default value
			// rather than null.
			get { return (System.DateTime)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartDt, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartDt, value); }
		}

		/// <summary>The EnsStartLatDegree property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLatDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 0, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsStartLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatDegree, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatDegree, value); }
		}

		/// <summary>The EnsStartLatIndicator property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLatIndicator".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.</remarks>
		public virtual System.String EnsStartLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatIndicator, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatIndicator, value); }
		}

		/// <summary>The EnsStartLatMin property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLatMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsStartLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatMin, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLatMin, value); }
		}

		/// <summary>The EnsStartLongDegree property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLongDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 0, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsStartLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongDegree, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongDegree, value); }
		}

		/// <summary>The EnsStartLongIndicator property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLongIndicator".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.</remarks>
		public virtual System.String EnsStartLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongIndicator, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongIndicator, value); }
		}

		/// <summary>The EnsStartLongMin property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsStartLongMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsStartLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongMin, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsStartLongMin, value); }
		}

		/// <summary>The EnsType property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsType".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.</remarks>
		public virtual Nullable<System.Byte> EnsType
		{
			get { return (Nullable<System.Byte>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsType, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsType, value); }
		}

		/// <summary>The EnsUpdatedBy property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String EnsUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsUpdatedBy, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsUpdatedBy, value); }
		}

		/// <summary>The EnsUpdatedOn property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> EnsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsUpdatedOn, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsUpdatedOn, value); }
		}

		/// <summary>The EnsValveNumber property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsValveNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String EnsValveNumber
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EnsValveNumber, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsValveNumber, value); }
		}

		/// <summary>The EnsVolume property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EnsVolume".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.</remarks>
		public virtual Nullable<System.Decimal> EnsVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanSewagerecordFieldIndex.EnsVolume, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EnsVolume, value); }
		}

		/// <summary>The EntCode property of the Entity EnvmanSewagerecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EntCode".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.</remarks>
		public virtual Nullable<System.Byte> EntCode
		{
			get { return (Nullable<System.Byte>)GetValue((int)EnvmanSewagerecordFieldIndex.EntCode, false); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EntCode, value); }
		}

		/// <summary>The EntId property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."EntId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.</remarks>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.EntId, value); }
		}

		/// <summary>The LsdId property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."LsdId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 9.</remarks>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.LsdId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.LsdId, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable, so an unset field reads back as Guid.Empty.
			get { return (System.Guid)GetValue((int)EnvmanSewagerecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."VesId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 9.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.VesId, value); }
		}

		/// <summary>The VoyId property of the Entity EnvmanSewagerecord</summary>
		/// <remarks>Mapped on  table field: "EnvmanSewagerecord"."VoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 9.</remarks>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)EnvmanSewagerecordFieldIndex.VoyId, true); }
			set	{ SetValue((int)EnvmanSewagerecordFieldIndex.VoyId, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type EnvmanAttributeLookupEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get
			{
				return _envmanAttributeLookup;
			}
			set
			{
				// While deserializing, the navigator setup is bypassed and sync is set up
				// directly. This avoids reverse collection updates during the restore.
				if(IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					// The reverse name passed here must match the one used in the Desetup method
					// for this link. If they differ, the two sides disagree about membership.
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type EnvmanAttributeLookupEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup_
		{
			get
			{
				return _envmanAttributeLookup_;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords_", "EnvmanAttributeLookup_", _envmanAttributeLookup_, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type EnvmanAttributeLookupEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup__
		{
			get
			{
				return _envmanAttributeLookup__;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup__(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords__", "EnvmanAttributeLookup__", _envmanAttributeLookup__, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanlogbookDistanceRuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type EnvmanlogbookDistanceRuleEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanlogbookDistanceRuleEntity EnvmanlogbookDistanceRule
		{
			get
			{
				return _envmanlogbookDistanceRule;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEnvmanlogbookDistanceRule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords", "EnvmanlogbookDistanceRule", _envmanlogbookDistanceRule, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENVMANLogbookSignOffDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type ENVMANLogbookSignOffDetailEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual ENVMANLogbookSignOffDetailEntity ENVMANLogbookSignOffDetail
		{
			get
			{
				return _eNVMANLogbookSignOffDetail;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncENVMANLogbookSignOffDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords", "ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type PortEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get
			{
				return _port;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					// This reverse name is singular, matching the one in DesetupSyncPort.
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecord", "Port", _port, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type VesselEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.. 
		/// <br/><br/>Mapped on Many-On-One relation, which means that this entity points to a unique instance of type CrewPersonalDetailsTempEntity</summary>
		/// <remarks>See also RelatedEntitySupportDocument</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get
			{
				return _crewPersonalDetailsTemp;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanSewagerecords", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}
		
		/// <summary>Returns if this entity is in a hierarchy of type TargetPerEntityHierarchy, HierarchyWithTargetPerSubType or HierarchyWithAllFieldsInRootType, otherwise InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy, so fetches need no type discriminator.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity represents a subtype in a TargetPerEntityHierarchy setting.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object of the current entity typed as an int value. This requires the current entity to have a PK of only 1 field which is of type
		/// integer.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match the EntityType enum entry that the factories and prefetch
			// paths use for this entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity; }
		}

		/// <summary>
		/// Called when initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			// This override only calls the base method and adds nothing.
			base.OnInitialized();
		}
		
		private bool _isValid;

		/// <summary>Occurs when validation state changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a flag specifying if the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change. Repeated validations with the same
				// outcome stay silent, and subscribers must not expect one call per validation.
				if (_isValid == value) return;
				_isValid = value;
				// The null-conditional call keeps a set with no subscribers from throwing.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool ValidateThis()
        {
            // The shown code never adds rules, so this dictionary starts empty and a new instance
            // passes unless errors were set some other way. Keys are field names, and each rule
            // returns null or empty for "no error" or a message otherwise.
            foreach (var rule in _validationRules)
            {
                // Every rule runs, even after one fails, so all field errors are collected in one
                // pass rather than stopping at the first.
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is stored under the rule's key, so that key must match a field or
                    // property name for bound views to show it against the right field.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising the change notification makes bound views re-read the error info for
                    // this field. Without it a newly set error would not appear until something
                    // else changed.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity depends on the whole per-field error store, not just on the rules run
            // above. An error set through SetRelatedEntityFieldError, or left over from an earlier
            // run, still makes the entity invalid. The loop above only adds errors and never
            // clears them, so a fixed field stays in error until its error is removed elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		/// <summary>
		/// Sets the auditing fields to the appropriate values.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global locator on every audited save. If resolution
			// fails, the exception propagates out of OnBeforeEntitySave and the save does not
			// happen.
			var cuSvc = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. In this entity that
			// matches EnsCreatedOn, EnsUpdatedBy and EnsUpdatedOn. No field here ends in
			// "CreatedBy", so that branch never assigns anything on this entity.
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so re-saving an
				// existing record keeps its original EnsCreatedOn.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already had instead of being cleared.
						if (cuSvc.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = cuSvc.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Creation and update stamps
						// taken in one pass may differ by the few ticks between the two reads.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are written on every audited save, new or existing, so a new
				// record gets both creation and update values.
				if (field.EndsWith("UpdatedBy"))
				{
					// EnsUpdatedBy is NVarChar(50), so a user id longer than 50 characters would
					// not fit the column.
					if (cuSvc.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = cuSvc.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves every audit field as the caller set it. Validation
		/// and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when before the entity gets saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it does happens before audit stamping and
			// validation.
			base.OnBeforeEntitySave();

			// Skipping auditing also skips resolving the user service, so a save with this flag
			// set does not need that service registered.
			if (!ByPassAutoAuditing)
			{
				//Sets the auditing fields appropriately.
				//Setting ByPassAutoAuditing to true skips this, e.g. during certain background operations.
				SetAuditFields();
			}

            // The order of steps matters. Audit fields are stamped first, so validation rules see
            // the final audit values. Validation runs before key generation, so an invalid new
            // record never consumes a generated key.
            if (!ValidateThis())
            {
				//This is to validate entity at save.
				var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // Throwing here aborts the save, so no audit values, generated key or row reach
                // the database for an invalid record. The message lists each field error on its
                // own line, after a fixed lead-in sentence.
                throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
					this);
            }


            //Sets the Primary Key if the property is set to a type supported by EvraTo
            if (IsNew)
			{
				// A key is generated only for a single-field string key. EnsId is Char(36), so any
				// generated value longer than 36 characters would not fit the column.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced. A key given through a constructor, or set
						// to an empty string, is kept as is and sent to the database unchanged.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether its numbering applies. When
							// it declines, the key stays null and the insert goes ahead with no
							// key value set here.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								//This is auto numbering scheme that is necessary to use in EvraTo
								string keyVal = pkGenerator.GeneratePrimaryKey(this);
								// The key is assigned inside the before-save hook, so it is part
								// of the same insert. Callers can read EnsId after a successful
								// save.
								PrimaryKeyFields[0].CurrentValue = keyVal;
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// This lets outside code, such as checks on related records, put errors into the same
        /// store that ValidateThis reads. Any error set this way blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // The change notification is raised for the same reason as in ValidateThis: bound
            // views need to refresh the field's error display.
            OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			public static readonly string EnvmanAttributeLookup_ = "EnvmanAttributeLookup_";
			public static readonly string EnvmanAttributeLookup__ = "EnvmanAttributeLookup__";
			public static readonly string EnvmanlogbookDistanceRule = "EnvmanlogbookDistanceRule";
			public static readonly string ENVMANLogbookSignOffDetail = "ENVMANLogbookSignOffDetail";
			public static readonly string Port = "Port";
			public static readonly string Vessel = "Vessel";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}
	}
}
