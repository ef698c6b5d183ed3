using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManDetAccReport'.<br/><br/></summary>
	[Serializable]
	public class IncManDetAccReportEntity : CommonEntityBase
	{
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTempPlanningAuthBy;
		private IncManReportEntity _incManReport;
		private PortEntity _port;
		private PortEntity _port1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
readonly private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static IncManDetAccReportEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public IncManDetAccReportEntity() : base("IncManDetAccReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Linq projections</remarks>
		public IncManDetAccReportEntity(IEntityFields2 fields) : base("IncManDetAccReportEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this IncManDetAccReportEntity</param>
		public IncManDetAccReportEntity(IValidator validator) : base("IncManDetAccReportEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="idaId">PK value for IncManDetAccReport which data should be fetched into this IncManDetAccReport object</param>
		public IncManDetAccReportEntity(System.String idaId) : base("IncManDetAccReportEntity")
		{
			InitClassEmpty(null, null);
			this.IdaId = idaId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="idaId">PK value for IncManDetAccReport which data should be fetched into this IncManDetAccReport object</param>
		/// <param name="validator">The custom validator object for this IncManDetAccReportEntity</param>
		public IncManDetAccReportEntity(System.String idaId, IValidator validator) : base("IncManDetAccReportEntity")
		{
			InitClassEmpty(validator, null);
			this.IdaId = idaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManDetAccReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					// Subscribing again to AfterSave restores the save notifications, which are
					// not carried through serialization.
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);					
				}
				_crewPersonalDetailsTempPlanningAuthBy = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTempPlanningAuthBy", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTempPlanningAuthBy!=null)
				{
					_crewPersonalDetailsTempPlanningAuthBy.AfterSave+=new EventHandler(OnEntityAfterSave);					
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);					
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);					
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1!=null)
				{
					_port1.AfterSave+=new EventHandler(OnEntityAfterSave);					
				}

				// This has to run after all related entities are read so the restored links match
				// the field values.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the matching related object is detached so
			// the object reference and the key do not drift apart; the key value itself is kept,
			// because resetFKFields is false.
			switch((IncManDetAccReportFieldIndex)fieldIndex)
			{
				case IncManDetAccReportFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case IncManDetAccReportFieldIndex.IdaOffSignedPort:
					DesetupSyncPort(true, false);
					break;
				case IncManDetAccReportFieldIndex.IdaPlanningAuthByCrwIdTp:
					DesetupSyncCrewPersonalDetailsTempPlanningAuthBy(true, false);
					break;
				case IncManDetAccReportFieldIndex.IdaTreatedPort:
					DesetupSyncPort1(true, false);
					break;
				case IncManDetAccReportFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Will set a property / field of this object, which are in a relationship of m:1 or 1:1 in which this entity is the 'FK' side,
		/// using the RelationPredicateBucket to supply the values to set. Is used inside the SetRelatedEntity method, and can be used
		/// to update entities in the database which are related to this entity, because of the fact the passed in bucket contains an expression
		/// which points to this entity.</summary>
		/// <param name="propertyName">Name of the property of this entity to set the related entity to, the name specified is the name
		/// used to define the relationships in the entity OR in the RelationCollection.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "CrewPersonalDetailsTempPlanningAuthBy":
					this.CrewPersonalDetailsTempPlanningAuthBy = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type '1:1' with the passed in entity. The entity should be in the parent collection of this relation object</summary>
		/// <param name="fieldName">Name of the field for which to get the relations of type '1:1'.</param>
		/// <returns>the requested RelationCollection with the 1:1 relations objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations used by the related entity with the field name specified.</summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "CrewPersonalDetailsTempPlanningAuthBy":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTp);
					break;
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingIdaOffSignedPort);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingIdaTreatedPort);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks it see if the Field with the property name specified has to be serialized. If during property serialization this method returns
		/// false, the property isn't stored in the byte stream as a return value of the property; false is always returned for Iprefetchpathelement/IRelationCollection
		/// and IBucket instances. For fields the result is dependent on whether or not the field has been modified, or has been fetched.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if property with name specified has to be serialized, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the decision is left to the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the setup of the related entity related to this entity using the field name specified.</summary>
		/// <param name="relatedEntity">the entity to set as a related entity</param>
		/// <param name="fieldName">the name of the field to use for this set action</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "CrewPersonalDetailsTempPlanningAuthBy":
					SetupSyncCrewPersonalDetailsTempPlanningAuthBy(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
			}
		}
		
		/// <summary>Removes the passed in entity from the list of entities which are related to this entity using the field name specified.</summary>
		/// <param name="relatedEntity">the entity to remove as a related entity</param>
		/// <param name="fieldName">the name of the field to use for this remove action</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true and the fieldname the entity is removed from points onto a m:1 related entity, the m:1 side is set to null on the
		/// other side. If the related entity is NOT saved, this close will trigger a delete!</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "CrewPersonalDetailsTempPlanningAuthBy":
					DesetupSyncCrewPersonalDetailsTempPlanningAuthBy(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
			}
		}
						
		/// <summary>Gets all related data objects, related to this entity with a depth of 1.</summary>
		/// <returns>Collection with related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity which are depending on this entity and having a depth of 1.</summary>
		/// <returns>Collection with related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The parents of this row are returned as entities it depends on, so a recursive save
			// stores them before this row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetailsTemp!=null) { toReturn.Add(_crewPersonalDetailsTemp); }
			if(_crewPersonalDetailsTempPlanningAuthBy!=null) { toReturn.Add(_crewPersonalDetailsTempPlanningAuthBy); }
			if(_incManReport!=null) { toReturn.Add(_incManReport); }
			if(_port!=null) { toReturn.Add(_port); }
			if(_port1!=null) { toReturn.Add(_port1); }
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity without a depth, meaning only fields are set</summary>
		/// <returns>Collection with related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes the related entities of this entity together with the entity data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization !=  SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so
				// deserializing it brings no related graph back with it.
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_crewPersonalDetailsTempPlanningAuthBy", (!this.MarkedForDeletion?_crewPersonalDetailsTempPlanningAuthBy:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));


			}
			base.GetObjectData(info, context);
		}
				
		/// <summary> Creates the predicate for field ImrId</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCImrId()
		{
			var filter = new PredicateExpression();
			// 53 is the position of ImrId in the field list; if columns are added or reordered,
			// this index has to change with them.
			filter.Add(IncManDetAccReportFields.ImrId == this.Fields.GetCurrentValue(53));
			return filter;
		}
		
		/// <summary> Creates the predicate for field IdaOffSignedPort</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCIdaOffSignedPort()
		{
			var filter = new PredicateExpression();
			// 28 is the position of IdaOffSignedPort in the field list.
			filter.Add(IncManDetAccReportFields.IdaOffSignedPort == this.Fields.GetCurrentValue(28));
			return filter;
		}
		
		/// <summary> Creates the predicate for field IdaTreatedPort</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCIdaTreatedPort()
		{
			var filter = new PredicateExpression();
			// 46 is the position of IdaTreatedPort in the field list.
			filter.Add(IncManDetAccReportFields.IdaTreatedPort == this.Fields.GetCurrentValue(46));
			return filter;
		}
		
		/// <summary>Returns all defined relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManDetAccReportRelations().GetAllRelations();
		}
		
		/// <summary>Creates all filters for the related entity of type 'CrewPersonalDetailsTemp'. These bucket instances can be used to query for related entities. Used by ADO.NET/EntityCollection bridge implementations</summary>
		/// <returns>IRelationPredicateBucket with all filters setup for the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			var filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return filter;
		}
		
		/// <summary>Creates all filters for the related entity of type 'CrewPersonalDetailsTemp'. These bucket instances can be used to query for related entities. Used by ADO.NET/EntityCollection bridge implementations</summary>
		/// <returns>IRelationPredicateBucket with all filters setup for the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempPlanningAuthBy()
		{
			var filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.IdaPlanningAuthByCrwIdTp));
			return filter;
		}
		
		/// <summary>Creates all filters for the related entity of type 'IncManReport'. These bucket instances can be used to query for related entities. Used by ADO.NET/EntityCollection bridge implementations</summary>
		/// <returns>IRelationPredicateBucket with all filters setup for the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			var filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return filter;
		}
		
		/// <summary>Creates all filters for the related entity of type 'Port'. These bucket instances can be used to query for related entities. Used by ADO.NET/EntityCollection bridge implementations</summary>
		/// <returns>IRelationPredicateBucket with all filters setup for the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			var filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IdaOffSignedPort));
			return filter;
		}
		
		/// <summary>Creates all filters for the related entity of type 'Port'. These bucket instances can be used to query for related entities. Used by ADO.NET/EntityCollection bridge implementations</summary>
		/// <returns>IRelationPredicateBucket with all filters setup for the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			var filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IdaTreatedPort));
			return filter;
		}
		
		/// <summary>Returns a new IEntityFactory instance for the entity of type IncManDetAccReportEntity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManDetAccReportEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue (event driven fetch mechanism).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue (event driven fetch mechanism).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Determines whether the entity has member entity collections and if required creates the queue she needs to properly populate herself</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related entities of this entity, keyed by the name of the property holding them.</summary>
		/// <returns>Dictionary with the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("CrewPersonalDetailsTempPlanningAuthBy", _crewPersonalDetailsTempPlanningAuthBy);
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaAttachments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaBookNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaCompliant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaCrewNotFound", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaDaysOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaDrugsAlcohol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaDrugsAlcoholRptAtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaEnvComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaFirstAidDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaFirstAidReq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaGender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaInjuryDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaJobComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaJobFactors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaLightDutyDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaMaritalStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaNegInvolved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaNegIvolvedDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaOffSigned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaOffSignedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaOffSignedPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPassPortNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPcn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPlanninAuthbyUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPlanningAuthBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPlanningAuthByCrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPlanningAuthRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPlanningComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaPreventionComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaResumedWorkDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaResumedWorkImm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaSupervisionLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaTrainingComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaTreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaTreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaTreatedPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaTreatmentDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaUserRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaVesEquipComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);		
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is unlinked from the crew record's IncManDetAccReports collection; when
			// resetFKFields is true, CrwIdTp is cleared as well.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticIncManDetAccReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "IncManDetAccReports", resetFKFields, new int[] { (int)IncManDetAccReportFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
					
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing, which avoids tearing down
			// and rebuilding the same relation.
			if(_crewPersonalDetailsTemp!= relatedEntity)
			{		
				// The old link is fully removed, including its key field, before the new entity is
				// attached, so the old partner never keeps a stale back-reference.
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticIncManDetAccReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member _crewPersonalDetailsTemp</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTempPlanningAuthBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTempPlanningAuthBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The planning authoriser is a second link to the same crew table, tracked on the
			// IncManDetAccReportsPlanningAuthBy side and keyed by IdaPlanningAuthByCrwIdTp.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTempPlanningAuthBy, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPlanningAuthByPropertyChanged ), "CrewPersonalDetailsTempPlanningAuthBy", StaticIncManDetAccReportRelations.CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTpStatic, true, signalRelatedEntity, "IncManDetAccReportsPlanningAuthBy", resetFKFields, new int[] { (int)IncManDetAccReportFieldIndex.IdaPlanningAuthByCrwIdTp } );		
			_crewPersonalDetailsTempPlanningAuthBy = null;
		}
					
		/// <summary>setups the sync logic for member _crewPersonalDetailsTempPlanningAuthBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetailsTempPlanningAuthBy(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTempPlanningAuthBy!= relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTempPlanningAuthBy(true, true);
				_crewPersonalDetailsTempPlanningAuthBy = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTempPlanningAuthBy, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPlanningAuthByPropertyChanged ), "CrewPersonalDetailsTempPlanningAuthBy", StaticIncManDetAccReportRelations.CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member _crewPersonalDetailsTempPlanningAuthBy</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnCrewPersonalDetailsTempPlanningAuthByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticIncManDetAccReportRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManDetAccReports", resetFKFields, new int[] { (int)IncManDetAccReportFieldIndex.ImrId } );		
			_incManReport = null;
		}
					
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			if(_incManReport!= relatedEntity)
			{		
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticIncManDetAccReportRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member _incManReport</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// Port is the port where the crew member signed off, keyed by IdaOffSignedPort.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticIncManDetAccReportRelations.PortEntityUsingIdaOffSignedPortStatic, true, signalRelatedEntity, "IncManDetAccReport", resetFKFields, new int[] { (int)IncManDetAccReportFieldIndex.IdaOffSignedPort } );		
			_port = null;
		}
					
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!= relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticIncManDetAccReportRelations.PortEntityUsingIdaOffSignedPortStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member _port</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Port1 is the port where treatment was given, keyed by IdaTreatedPort; the two port
			// links are kept apart by their relation names.
			this.PerformDesetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", StaticIncManDetAccReportRelations.PortEntityUsingIdaTreatedPortStatic, true, signalRelatedEntity, "IncManDetAccReport1", resetFKFields, new int[] { (int)IncManDetAccReportFieldIndex.IdaTreatedPort } );		
			_port1 = null;
		}
					
		/// <summary>setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1!= relatedEntity)
			{		
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", StaticIncManDetAccReportRelations.PortEntityUsingIdaTreatedPortStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member _port1</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnPort1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity.</summary>
		/// <param name="validator">The validator object for this IncManDetAccReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();
			OnInitialized();
		}
		
		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static IncManDetAccReportRelations Relations { get { return new IncManDetAccReportRelations(); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		/// <summary>Creates a new relation object based on the values passed in. Used by DataBinding adapters to dynamically retrieve certain
		/// related entities when a certain property is requested which is mapped onto an entity one level deep </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			// GetRelationsForField always returns exactly one relation for these names; renaming a
			// case there would make the [0] index here throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Creates a new relation object based on the values passed in. Used by DataBinding adapters to dynamically retrieve certain
		/// related entities when a certain property is requested which is mapped onto an entity one level deep </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempPlanningAuthBy
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempPlanningAuthBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempPlanningAuthBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Creates a new relation object based on the values passed in. Used by DataBinding adapters to dynamically retrieve certain
		/// related entities when a certain property is requested which is mapped onto an entity one level deep </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))),(IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
				
		/// <summary>Creates a new relation object based on the values passed in. Used by DataBinding adapters to dynamically retrieve certain
		/// related entities when a certain property is requested which is mapped onto an entity one level deep </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))),(IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
				
		/// <summary>Creates a new relation object based on the values passed in. Used by DataBinding adapters to dynamically retrieve certain
		/// related entities when a certain property is requested which is mapped onto an entity one level deep </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))),(IEntityRelation)GetRelationsForField("Port1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return IncManDetAccReportEntity.CustomProperties;}}
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return IncManDetAccReportEntity.FieldsCustomProperties;} }
		
		/// <summary> The CrwId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."crw_id"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/></remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.CrwId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.CrwId, value); }
		}
		
		/// <summary> The CrwIdTp property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."crw_id_tp"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5<br/></remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.CrwIdTp, value); }
		}
		
		/// <summary> The IdaAddress property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_address"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/></remarks>
		public virtual System.String IdaAddress
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaAddress, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaAddress, value); }
		}
		
		/// <summary> The IdaAttachments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_Attachments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/></remarks>
		public virtual System.String IdaAttachments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaAttachments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaAttachments, value); }
		}
		
		/// <summary> The IdaBookNo property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_bookNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaBookNo
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaBookNo, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaBookNo, value); }
		}
		
		/// <summary> The IdaCompliant property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_compliant"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaCompliant
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaCompliant, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaCompliant, value); }
		}
		
		/// <summary> The IdaCrewNotFound property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_crewNotFound"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaCrewNotFound
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaCrewNotFound, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaCrewNotFound, value); }
		}
		
		/// <summary> The IdaDate property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_Date"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.DateTime> IdaDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManDetAccReportFieldIndex.IdaDate, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaDate, value); }
		}
		
		/// <summary> The IdaDaysOff property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_DaysOff"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0<br/></remarks>
		public virtual Nullable<System.Decimal> IdaDaysOff
		{
			get { return (Nullable<System.Decimal>)GetValue((int)IncManDetAccReportFieldIndex.IdaDaysOff, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaDaysOff, value); }
		}
		
		/// <summary> The IdaDob property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_DOB"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.DateTime> IdaDob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManDetAccReportFieldIndex.IdaDob, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaDob, value); }
		}
		
		/// <summary> The IdaDrugsAlcohol property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_DrugsAlcohol"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaDrugsAlcohol
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaDrugsAlcohol, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaDrugsAlcohol, value); }
		}
		
		/// <summary> The IdaDrugsAlcoholRptAtt property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_DrugsAlcoholRptAtt"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaDrugsAlcoholRptAtt
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaDrugsAlcoholRptAtt, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaDrugsAlcoholRptAtt, value); }
		}
		
		/// <summary> The IdaEnvComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_EnvComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaEnvComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaEnvComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaEnvComments, value); }
		}
		
		/// <summary> The IdaFirstAidDet property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_firstAidDet"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaFirstAidDet
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaFirstAidDet, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaFirstAidDet, value); }
		}
		
		/// <summary> The IdaFirstAidReq property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_firstAidReq"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaFirstAidReq
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaFirstAidReq, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaFirstAidReq, value); }
		}
		
		/// <summary> The IdaForename property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_forename"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/></remarks>
		public virtual System.String IdaForename
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaForename, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaForename, value); }
		}
		
		/// <summary> The IdaGender property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_gender"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1<br/></remarks>
		public virtual System.String IdaGender
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaGender, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaGender, value); }
		}
		
		/// <summary> The IdaId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_id"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String IdaId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaId, value); }
		}
		
		/// <summary> The IdaInjuryDet property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_injuryDet"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaInjuryDet
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaInjuryDet, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaInjuryDet, value); }
		}
		
		/// <summary> The IdaJobComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_JobComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaJobComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaJobComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaJobComments, value); }
		}
		
		/// <summary> The IdaJobFactors property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_JobFactors"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/></remarks>
		public virtual System.String IdaJobFactors
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaJobFactors, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaJobFactors, value); }
		}
		
		/// <summary> The IdaLightDutyDays property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_LightDutyDays"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0<br/></remarks>
		public virtual Nullable<System.Decimal> IdaLightDutyDays
		{
			get { return (Nullable<System.Decimal>)GetValue((int)IncManDetAccReportFieldIndex.IdaLightDutyDays, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaLightDutyDays, value); }
		}
		
		/// <summary> The IdaMaritalStatus property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_maritalStatus"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2<br/></remarks>
		public virtual System.String IdaMaritalStatus
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaMaritalStatus, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaMaritalStatus, value); }
		}
		
		/// <summary> The IdaNationality property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_nationality"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaNationality
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaNationality, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaNationality, value); }
		}
		
		/// <summary> The IdaNegInvolved property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_negInvolved"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaNegInvolved
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaNegInvolved, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaNegInvolved, value); }
		}
		
		/// <summary> The IdaNegIvolvedDet property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_negIvolvedDet"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/></remarks>
		public virtual System.String IdaNegIvolvedDet
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaNegIvolvedDet, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaNegIvolvedDet, value); }
		}
		
		/// <summary> The IdaOffSigned property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_OffSigned"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaOffSigned
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaOffSigned, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaOffSigned, value); }
		}
		
		/// <summary> The IdaOffSignedDate property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_offSignedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.DateTime> IdaOffSignedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManDetAccReportFieldIndex.IdaOffSignedDate, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaOffSignedDate, value); }
		}
		
		/// <summary> The IdaOffSignedPort property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_offSignedPort"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/></remarks>
		public virtual System.String IdaOffSignedPort
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaOffSignedPort, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaOffSignedPort, value); }
		}
		
		/// <summary> The IdaPassPortNo property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_passPortNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaPassPortNo
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPassPortNo, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPassPortNo, value); }
		}
		
		/// <summary> The IdaPcn property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_pcn"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaPcn
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPcn, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPcn, value); }
		}
		
		/// <summary> The IdaPlanninAuthbyUserId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_planninAuthbyUserId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaPlanninAuthbyUserId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPlanninAuthbyUserId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPlanninAuthbyUserId, value); }
		}
		
		/// <summary> The IdaPlanningAuthBy property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_planningAuthBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/></remarks>
		public virtual System.String IdaPlanningAuthBy
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthBy, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthBy, value); }
		}
		
		/// <summary> The IdaPlanningAuthByCrwIdTp property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_planningAuthBy_crw_id_tp"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5<br/></remarks>
		public virtual System.String IdaPlanningAuthByCrwIdTp
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthByCrwIdTp, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthByCrwIdTp, value); }
		}
		
		/// <summary> The IdaPlanningAuthRank property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_planningAuthRank"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/></remarks>
		public virtual System.String IdaPlanningAuthRank
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthRank, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPlanningAuthRank, value); }
		}
		
		/// <summary> The IdaPlanningComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_planningComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaPlanningComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPlanningComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPlanningComments, value); }
		}
		
		/// <summary> The IdaPreventionComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_preventionComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/></remarks>
		public virtual System.String IdaPreventionComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaPreventionComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaPreventionComments, value); }
		}
		
		/// <summary> The IdaRank property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_rank"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/></remarks>
		public virtual System.String IdaRank
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaRank, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaRank, value); }
		}
		
		/// <summary> The IdaRankName property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_rankName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/></remarks>
		public virtual System.String IdaRankName
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaRankName, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaRankName, value); }
		}
		
		/// <summary> The IdaResumedWorkDate property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_resumedWorkDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.DateTime> IdaResumedWorkDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManDetAccReportFieldIndex.IdaResumedWorkDate, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaResumedWorkDate, value); }
		}
		
		/// <summary> The IdaResumedWorkImm property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_resumedWorkImm"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaResumedWorkImm
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaResumedWorkImm, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaResumedWorkImm, value); }
		}
		
		/// <summary> The IdaSupervisionLevel property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_SupervisionLevel"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Byte> IdaSupervisionLevel
		{
			get { return (Nullable<System.Byte>)GetValue((int)IncManDetAccReportFieldIndex.IdaSupervisionLevel, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaSupervisionLevel, value); }
		}
		
		/// <summary> The IdaSurname property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_surname"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/></remarks>
		public virtual System.String IdaSurname
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaSurname, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaSurname, value); }
		}
		
		/// <summary> The IdaTrainingComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_TrainingComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaTrainingComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaTrainingComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaTrainingComments, value); }
		}
		
		/// <summary> The IdaTreated property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_treated"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> IdaTreated
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetAccReportFieldIndex.IdaTreated, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaTreated, value); }
		}
		
		/// <summary> The IdaTreatedDate property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_treatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual Nullable<System.DateTime> IdaTreatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManDetAccReportFieldIndex.IdaTreatedDate, false); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaTreatedDate, value); }
		}
		
		/// <summary> The IdaTreatedPort property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_treatedPort"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/></remarks>
		public virtual System.String IdaTreatedPort
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaTreatedPort, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaTreatedPort, value); }
		}
		
		/// <summary> The IdaTreatmentDetails property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_treatmentDetails"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/></remarks>
		public virtual System.String IdaTreatmentDetails
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaTreatmentDetails, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaTreatmentDetails, value); }
		}
		
		/// <summary> The IdaUpdatedBy property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60<br/></remarks>
		public virtual System.String IdaUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaUpdatedBy, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaUpdatedBy, value); }
		}
		
		/// <summary> The IdaUpdatedOn property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>
		public virtual System.DateTime IdaUpdatedOn
		{
			// Read as a non-nullable DateTime, so reading it before it is fetched or stamped may
			// throw when a null is cast.
			get { return (System.DateTime)GetValue((int)IncManDetAccReportFieldIndex.IdaUpdatedOn, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaUpdatedOn, value); }
		}
		
		/// <summary> The IdaUserId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_userId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/></remarks>
		public virtual System.String IdaUserId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaUserId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaUserId, value); }
		}
		
		/// <summary> The IdaUserRoleId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_userRoleId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/></remarks>
		public virtual System.String IdaUserRoleId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaUserRoleId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaUserRoleId, value); }
		}
		
		/// <summary> The IdaVesEquipComments property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."ida_VesEquipComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/></remarks>
		public virtual System.String IdaVesEquipComments
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.IdaVesEquipComments, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.IdaVesEquipComments, value); }
		}
		
		/// <summary> The ImrId property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."imr_id"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5<br/></remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManDetAccReportFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.ImrId, value); }
		}
		
		/// <summary> The Rowguid property of the Entity IncManDetAccReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManDetAccReport"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// A non-nullable Guid, so reading it before it is set may throw in the same way.
			get { return (System.Guid)GetValue((int)IncManDetAccReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManDetAccReportFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier, otherwise a runtime exception is thrown.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				// During deserialization the link is wired directly, without signalling the other
				// side, because that side is being rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManDetAccReports", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier, otherwise a runtime exception is thrown.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTempPlanningAuthBy
		{
			get { return _crewPersonalDetailsTempPlanningAuthBy; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTempPlanningAuthBy(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManDetAccReportsPlanningAuthBy", "CrewPersonalDetailsTempPlanningAuthBy", _crewPersonalDetailsTempPlanningAuthBy, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier, otherwise a runtime exception is thrown.</summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetAccReports");
				}
				else
				{
					// Clearing the link raises PropertyChanged only if a related entity was
					// actually removed.
					if(value==null)
					{
						bool raisePropertyChanged = (_incManReport !=null);
						DesetupSyncIncManReport(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						// The parent is told about this child first, and only then is the local
						// link set up, so both sides agree once the setter returns.
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetAccReports");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier, otherwise a runtime exception is thrown.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetAccReport");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_port !=null);
						DesetupSyncPort(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Port");
						}
					}
					else
					{
						if(_port!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetAccReport");
							SetupSyncPort(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier, otherwise a runtime exception is thrown.</summary>
		[Browsable(false)]
		public virtual PortEntity Port1
		{
			get { return _port1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort1(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetAccReport1");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_port1 !=null);
						DesetupSyncPort1(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Port1");
						}
					}
					else
					{
						if(_port1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetAccReport1");
							SetupSyncPort1(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The EntityType value which indicates what type of entity is stored inside this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetAccReportEntity; } }

		/// <summary>Called in OnInitialized(). Performs action which are after the call to OnInitialize.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		# region Validation

		/// <summary>
		/// Fires the event signaling the identity of the validation result
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Hold the last updated validity result so we only fire the val change when there is a change
		/// </summary>
        private bool _isValid;

		/// <summary>
		/// Gets and sets the IsValidEntity property so that change to the value
		/// fires a notification event to the listners in MVVM fasion
		/// </summary>
		public bool IsValidEntity 
		{
            get 
            {
                return _isValid;
            }
            set 
            {
                // check to see if we should fire the event
                if (!(_isValid == value)) 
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
        /// Perform any validation by executing configured actions
        /// </summary>
        /// <returns>True/False for valid/invalid</returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text for its field; a null or empty text means the field
            // passed. A passing rule does not clear an error already recorded for that field.
            foreach (var validationRule in _validationRules)
            {
                string results = validationRule.Value();
                if (!string.IsNullOrEmpty(results))
                {
                    SetEntityFieldError(validationRule.Key, results, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // The result depends on every recorded field error, not only the ones added by this
            // loop, so an earlier error that was never cleared keeps the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
		#endregion

		#region Auditing

        /// <summary>
        /// Set the CreatedBy and CreatedOn
        /// Set the UpdatedBy and UpdatedOn by this
        /// </summary>
        private void SetAuditFields()
        {
            // The user service comes from the global service locator, so a locator must be
            // configured before any save unless auditing is bypassed.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // loop thru fields and set the applicable auditing fields for create
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so re-saving an
                // existing row keeps its original creator and creation time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
	                    // If the current user has no id, the by-field keeps its previous value
	                    // instead of being cleared.
	                    if (currentUserService.GetCurrentUser().UserId != null)
	                    {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
	                    }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    { 
                            Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are stamped on every save, new or existing; on this entity that
                // means IdaUpdatedBy and IdaUpdatedOn, matched by name suffix.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))                    
                {
                    // Uses local time from DateTime.Now, not UTC, so saves from machines in
                    // different time zones store times that cannot be compared directly.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// If this is set, the Auditing will automatically perform
		/// after a rowguid is set
		/// Otherwise the developer will have to manually set the audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
        #endregion
		
		#region Class Property Declarations

		/// <summary>
		/// The property names of the related entities
		/// </summary>
		public static class MemberNames
		{
		    /// <summary>
		    /// The property name for CrewPersonalDetailsTemp objects
		    /// </summary>
		    public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		    /// <summary>
		    /// The property name for CrewPersonalDetailsTempPlanningAuthBy objects
		    /// </summary>
		    public static readonly string CrewPersonalDetailsTempPlanningAuthBy = "CrewPersonalDetailsTempPlanningAuthBy";
		    /// <summary>
		    /// The property name for IncManReport objects
		    /// </summary>
		    public static readonly string IncManReport = "IncManReport";
		    /// <summary>
		    /// The property name for Port objects
		    /// </summary>
		    public static readonly string Port = "Port";
		    /// <summary>
		    /// The property name for Port1 objects
		    /// </summary>
		    public static readonly string Port1 = "Port1";
		}

		#endregion

		#region Save / Delete

        /// <summary>
        /// Make sure if new we don't overwrite user set guid
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, nothing in this class stamps the audit fields, and the
			// caller has to set them before saving.
			if(!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // Validation runs after the audit fields are stamped, so rules see the final UpdatedBy
            // and UpdatedOn values, and before key generation, so an invalid row never gets a key.
            if (this.ValidateThis() == false)
            {
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(fieldError.Value);
                    }
                }
                // Throwing here stops the save; the message lists every field error, one per line,
                // so the caller sees all failures at once rather than only the first.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // A key is generated only for a new row whose single primary key is a string still
            // null, so a key set by the caller is never overwritten; composite, non-string or
            // already filled keys are left alone.
            if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(System.String) && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The generator is asked first whether this entity uses the standard identifier
                // scheme; if it says no, the key stays null and the save goes ahead without one.
                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    var newPK = primaryKeyGenerator.GeneratePrimaryKey(this);
                    this.PrimaryKeyFields[0].CurrentValue = newPK;
                }
            }
        }

        /// <summary>
        /// Add the error and do the OnPropertyChange
        /// </summary>
        /// <param name="fieldname">The fieldname to add the error to</param>
        /// <param name="result">The value object to raise the property change on</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
	}
}
