using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCrewConfiguration'.<br/><br/></summary>
	[Serializable()]
	public class VesselCrewConfigurationEntity : CommonEntityBase	{
		private CrewExperienceMatrixTypeEntity _crewExperienceMatrixType;
		private CrewPoolEntity _crewPool;
		private CrwReliefRulesTemplateEntity _crwReliefRulesTemplate;
		private CrwReqCombinedExperienceTemplateEntity _crwReqCombinedExperienceTemplate;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets its own empty dictionary. The keys must match the entity's field
			// names exactly for lookups to find them.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsVesselOsarequired", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDebriefingEnabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MteId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfcType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecAllowSameDayPlanningForReliever", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecApsvalidateCrew", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCbamandatory", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecConsiderForOptimiser", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecContractAttachmentMandatory", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCreateLeaveAtSignOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCrewChangeAddTravelDays", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCrewChangeAutoCreateLineup", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCrewChangeShowBackToBackCrew", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCrewChangeShowReplan", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecCrewChangeSkipPreJoinChecks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecExcludeTpaforWagescale", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecFly2cVesselName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecGanttChangeObendDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsBugetedBerthMobCellRestricted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsFly2cEnable", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsForwardPlanningApplicable", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsLochighlightEnable", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsPersonalisedWagesEnabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsPoeaprintingEnable", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecIsTemporaryRankEnabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecNanBerthSpecific", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecNanexpiryDays", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecNanwarningFlagDays", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPersonalisedWageScaleThresholdMonth", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel1FromWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel1ToWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel2FromWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel2ToWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel3FromWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPhlevel3ToWeeks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecPopDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecRestrictNan", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecReusePersonalisedWageScaleEnabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecSignedContractMandatoryEnabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecTravelClusterId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecTravelDays", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecTravelTargetCost", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecUseNanprocess", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VecWagesReqType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesShowCba", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTravelPic", fieldHashtable);
		}
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselCrewConfigurationEntity()
		{
			// Runs once per AppDomain, before any instance or derived instance exists, so the
			// static dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public VesselCrewConfigurationEntity():base("VesselCrewConfigurationEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCrewConfigurationEntity(IEntityFields2 fields):base("VesselCrewConfigurationEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCrewConfigurationEntity</param>
		public VesselCrewConfigurationEntity(IValidator validator):base("VesselCrewConfigurationEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="vecId"></param>
		public VesselCrewConfigurationEntity(System.String vecId):base("VesselCrewConfigurationEntity")
		{
			InitClassEmpty(null, null);
			this.VecId = vecId;
		}
		/// <summary> CTor</summary>
		/// <param name="vecId"></param>
		/// <param name="validator">The custom validator object for this VesselCrewConfigurationEntity</param>
		public VesselCrewConfigurationEntity(System.String vecId, IValidator validator):base("VesselCrewConfigurationEntity")
		{
			InitClassEmpty(validator, null);
			this.VecId = vecId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCrewConfigurationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Rules start empty after deserialization and must be registered again before
			// ValidateThis means anything.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not read here. These keys must stay
			// identical to the ones written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)info.GetValue("_crewExperienceMatrixType", typeof(CrewExperienceMatrixTypeEntity));
				if(_crewExperienceMatrixType!=null)
				{
					// Handlers attached to AfterSave are not carried through serialization. They
					// are attached again for each restored related entity.
					_crewExperienceMatrixType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)info.GetValue("_crwReliefRulesTemplate", typeof(CrwReliefRulesTemplateEntity));
				if(_crwReliefRulesTemplate!=null)
				{
					_crwReliefRulesTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)info.GetValue("_crwReqCombinedExperienceTemplate", typeof(CrwReqCombinedExperienceTemplateEntity));
				if(_crwReqCombinedExperienceTemplate!=null)
				{
					_crwReqCombinedExperienceTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only on this path, after all related entities are restored, so it can
				// link them to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// An FK value was changed directly. The matching related object is dropped and told
			// about it, but the FK field is not reset, so the newly assigned value survives. FK
			// fields not listed fall through to the base class.
			switch((VesselCrewConfigurationFieldIndex)fieldIndex)
			{
				case VesselCrewConfigurationFieldIndex.CetId:
					DesetupSyncCrwReqCombinedExperienceTemplate(true, false);
					break;
				case VesselCrewConfigurationFieldIndex.MteId:
					DesetupSyncCrewExperienceMatrixType(true, false);
					break;
				case VesselCrewConfigurationFieldIndex.RrtId:
					DesetupSyncCrwReliefRulesTemplate(true, false);
					break;
				case VesselCrewConfigurationFieldIndex.VecTravelClusterId:
					DesetupSyncCrewPool(true, false);
					break;
				case VesselCrewConfigurationFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Method which will set a foreign key field value according to the the passed in related entity's primary key field value. Used internally by the SetFKField, set method for the entity's properties and set method for this entity's navigator properties.</summary>
		/// <param name="propertyName">Name of property for which the related entity is set.</param>
		/// <param name="entity">IEntityCore to set the related entity to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewExperienceMatrixType":
					this.CrewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrwReliefRulesTemplate":
					this.CrwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)entity;
					break;
				case "CrwReqCombinedExperienceTemplate":
					this.CrwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error. The prefetch paths
			// index [0] and rely on the five fixed names below.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					toReturn.Add(VesselCrewConfigurationEntity.Relations.CrewExperienceMatrixTypeEntityUsingMteId);
					break;
				case "CrewPool":
					toReturn.Add(VesselCrewConfigurationEntity.Relations.CrewPoolEntityUsingVecTravelClusterId);
					break;
				case "CrwReliefRulesTemplate":
					toReturn.Add(VesselCrewConfigurationEntity.Relations.CrwReliefRulesTemplateEntityUsingRrtId);
					break;
				case "CrwReqCombinedExperienceTemplate":
					toReturn.Add(VesselCrewConfigurationEntity.Relations.CrwReqCombinedExperienceTemplateEntityUsingCetId);
					break;
				case "Vessel":
					toReturn.Add(VesselCrewConfigurationEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the relationName specified is a one way relation. Returns true if a field/relationname is found in the map of one way relations. If a derived class overrides GetRelationsForFieldOfType and calls the base GetRelationsForFieldOfType, it should also execute this method before calling base's method, otherwise the base will fail.</summary>
		/// <param name="propertyName">Name of the relation.</param>
		/// <returns>true if the passed in relationName has a 1:1 relation on the other side.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own. Only the base answer counts.
			int toReturnCount=0;
			switch(propertyName)
			{
				case null:
					return toReturnCount>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					SetupSyncCrewExperienceMatrixType(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrwReliefRulesTemplate":
					SetupSyncCrwReliefRulesTemplate(relatedEntity);
					break;
				case "CrwReqCombinedExperienceTemplate":
					SetupSyncCrwReqCombinedExperienceTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the related side initiated the unset. It is not signalled back, which would
			// loop, and the FK field pointing to it is reset.
			switch(fieldName)
			{
				case "CrewExperienceMatrixType":
					DesetupSyncCrewExperienceMatrixType(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrwReliefRulesTemplate":
					DesetupSyncCrwReliefRulesTemplate(false, true);
					break;
				case "CrwReqCombinedExperienceTemplate":
					DesetupSyncCrwReqCombinedExperienceTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have an FK field into the PK field of this entity. This collections is the opposite of the collection obtained by <see cref="GetDependentRelatedEntities"/></summary>
		/// <returns>Collection with all depending entities, which have an FK to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no entity holds an FK to this one in the shown mapping.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of these relations). This collections is the opposite of the collection obtained by <see cref="GetDependingRelatedEntities"/></summary>
		/// <returns>Collection with all entities on which this entity depends, which are referenced by an FK of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities are returned only when loaded. An FK value whose entity is not in
			// memory is not included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewExperienceMatrixType!=null)
			{
				toReturn.Add(_crewExperienceMatrixType);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crwReliefRulesTemplate!=null)
			{
				toReturn.Add(_crwReliefRulesTemplate);
			}
			if(_crwReqCombinedExperienceTemplate!=null)
			{
				toReturn.Add(_crwReqCombinedExperienceTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections, which is empty for this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for every related entity, so the
				// graph is not carried along with a deleted row.
				info.AddValue("_crewExperienceMatrixType", (!this.MarkedForDeletion?_crewExperienceMatrixType:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crwReliefRulesTemplate", (!this.MarkedForDeletion?_crwReliefRulesTemplate:null));
				info.AddValue("_crwReqCombinedExperienceTemplate", (!this.MarkedForDeletion?_crwReqCombinedExperienceTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// Base data is always written, also under Fast optimization, after the related
			// members.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the related data, contained inside this entity in other entities. Only available for EntityCollections and single entities (2 level deep).</summary>
		/// <returns>Hashtable with all the related data currently in memory, grouped by member name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present. A value is null when that related entity is not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewExperienceMatrixType", _crewExperienceMatrixType);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrwReliefRulesTemplate", _crwReliefRulesTemplate);
			toReturn.Add("CrwReqCombinedExperienceTemplate", _crwReqCombinedExperienceTemplate);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Creates the internal collections which are related to this entity.</summary>
		/// <param name="collectionsQueue">The actual datastructure the collections will be added to, as a queue</param>
		/// <param name="requiredQueue">Queue to read 'direction' flag from: if true, use as FIFO, otherwise use as FILO</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Adds the member entity collections with their back reference to 'this' instance.</summary>		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any of the member entity collections is populated.</summary>
		/// <returns>true if one of the member entity collections holds entities, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with custom properties, empty collection if none are specified.</returns>
		[Browsable(false), XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCrewConfigurationEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed field for this entity type</summary>
		/// <returns>Dictionary with custom properties, empty collection if none are specified.</returns>
		[Browsable(false), XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselCrewConfigurationEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Returns a new IRelationPredicateBucket object which contains a Predicate Expression which should be used in an EntityCollection join to fetch the related entities of type 'CrewExperienceMatrixTypeEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewExperienceMatrixType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket compares against the FK value at call time. A null FK builds an equality
			// test against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewExperienceMatrixTypeFields.MteId, null, ComparisonOperator.Equal, this.MteId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains a Predicate Expression which should be used in an EntityCollection join to fetch the related entities of type 'CrewPoolEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.VecTravelClusterId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains a Predicate Expression which should be used in an EntityCollection join to fetch the related entities of type 'CrwReliefRulesTemplateEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReliefRulesTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReliefRulesTemplateFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains a Predicate Expression which should be used in an EntityCollection join to fetch the related entities of type 'CrwReqCombinedExperienceTemplateEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReqCombinedExperienceTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReqCombinedExperienceTemplateFields.CetId, null, ComparisonOperator.Equal, this.CetId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains a Predicate Expression which should be used in an EntityCollection join to fetch the related entities of type 'VesselEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory));
		}
		

		/// <summary>Initializes all the member collections and related entity member references.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Returns a new relations object for this entity.</summary>
		public static VesselCrewConfigurationRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new VesselCrewConfigurationRelations(); }
		}
		
		/// <summary>Creates a path from VesselCrewConfiguration to CrewExperienceMatrixType using a prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewExperienceMatrixType { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewExperienceMatrixTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewExperienceMatrixType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceMatrixTypeEntity, 0, null, null, null, null, "CrewExperienceMatrixType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Creates a path from VesselCrewConfiguration to CrewPool using a prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Creates a path from VesselCrewConfiguration to CrwReliefRulesTemplate using a prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwReliefRulesTemplate { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwReliefRulesTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwReliefRulesTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReliefRulesTemplateEntity, 0, null, null, null, null, "CrwReliefRulesTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Creates a path from VesselCrewConfiguration to CrwReqCombinedExperienceTemplate using a prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwReqCombinedExperienceTemplate { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwReqCombinedExperienceTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwReqCombinedExperienceTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReqCombinedExperienceTemplateEntity, 0, null, null, null, null, "CrwReqCombinedExperienceTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Creates a path from VesselCrewConfiguration to Vessel using a prefetch path. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Removes the sync logic for member 'CrewExperienceMatrixType'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewExperienceMatrixType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related reference is cleared after the desync, so the call above still sees the
			// old instance.
			this.PerformDesetupSyncRelatedEntity( _crewExperienceMatrixType, new PropertyChangedEventHandler( OnCrewExperienceMatrixTypePropertyChanged ), "CrewExperienceMatrixType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrewExperienceMatrixTypeEntityUsingMteIdStatic, true, signalRelatedEntity, "VesselCrewConfigurations", resetFKFields, new int[] { (int)VesselCrewConfigurationFieldIndex.MteId } );
			_crewExperienceMatrixType = null;
		}
		
		/// <summary> setups the sync logic for member 'CrewExperienceMatrixType'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewExperienceMatrixType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting the FK, then attaches the new one.
			if(_crewExperienceMatrixType!=relatedEntity)
			{
				DesetupSyncCrewExperienceMatrixType(true, true);
				_crewExperienceMatrixType = (CrewExperienceMatrixTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewExperienceMatrixType, new PropertyChangedEventHandler( OnCrewExperienceMatrixTypePropertyChanged ), "CrewExperienceMatrixType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrewExperienceMatrixTypeEntityUsingMteIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling to this entity that a property has changed on a referenced entity of type CrewExperienceMatrixTypeEntity. Used for notifying if a related entity's PK fields have changed, so the connection between the entities can be updated.</summary>
		void OnCrewExperienceMatrixTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related property change is handled, so PK changes on the related entity are not
			// pushed into this entity's FK.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member 'CrewPool'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrewPoolEntityUsingVecTravelClusterIdStatic, true, signalRelatedEntity, "VesselCrewConfigurations", resetFKFields, new int[] { (int)VesselCrewConfigurationFieldIndex.VecTravelClusterId } );
			_crewPool = null;
		}
		
		/// <summary> setups the sync logic for member 'CrewPool'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrewPoolEntityUsingVecTravelClusterIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling to this entity that a property has changed on a referenced entity of type CrewPoolEntity. Used for notifying if a related entity's PK fields have changed, so the connection between the entities can be updated.</summary>
		void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member 'CrwReliefRulesTemplate'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwReliefRulesTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwReliefRulesTemplate, new PropertyChangedEventHandler( OnCrwReliefRulesTemplatePropertyChanged ), "CrwReliefRulesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrwReliefRulesTemplateEntityUsingRrtIdStatic, true, signalRelatedEntity, "VesselCrewConfigurations", resetFKFields, new int[] { (int)VesselCrewConfigurationFieldIndex.RrtId } );
			_crwReliefRulesTemplate = null;
		}
		
		/// <summary> setups the sync logic for member 'CrwReliefRulesTemplate'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwReliefRulesTemplate(IEntityCore relatedEntity)
		{
			if(_crwReliefRulesTemplate!=relatedEntity)
			{
				DesetupSyncCrwReliefRulesTemplate(true, true);
				_crwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwReliefRulesTemplate, new PropertyChangedEventHandler( OnCrwReliefRulesTemplatePropertyChanged ), "CrwReliefRulesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrwReliefRulesTemplateEntityUsingRrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling to this entity that a property has changed on a referenced entity of type CrwReliefRulesTemplateEntity. Used for notifying if a related entity's PK fields have changed, so the connection between the entities can be updated.</summary>
		void OnCrwReliefRulesTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member 'CrwReqCombinedExperienceTemplate'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwReqCombinedExperienceTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwReqCombinedExperienceTemplate, new PropertyChangedEventHandler( OnCrwReqCombinedExperienceTemplatePropertyChanged ), "CrwReqCombinedExperienceTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic, true, signalRelatedEntity, "VesselCrewConfigurations", resetFKFields, new int[] { (int)VesselCrewConfigurationFieldIndex.CetId } );
			_crwReqCombinedExperienceTemplate = null;
		}
		
		/// <summary> setups the sync logic for member 'CrwReqCombinedExperienceTemplate'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwReqCombinedExperienceTemplate(IEntityCore relatedEntity)
		{
			if(_crwReqCombinedExperienceTemplate!=relatedEntity)
			{
				DesetupSyncCrwReqCombinedExperienceTemplate(true, true);
				_crwReqCombinedExperienceTemplate = (CrwReqCombinedExperienceTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwReqCombinedExperienceTemplate, new PropertyChangedEventHandler( OnCrwReqCombinedExperienceTemplatePropertyChanged ), "CrwReqCombinedExperienceTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling to this entity that a property has changed on a referenced entity of type CrwReqCombinedExperienceTemplateEntity. Used for notifying if a related entity's PK fields have changed, so the connection between the entities can be updated.</summary>
		void OnCrwReqCombinedExperienceTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member 'Vessel'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCrewConfigurations", resetFKFields, new int[] { (int)VesselCrewConfigurationFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member 'Vessel'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCrewConfigurationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling to this entity that a property has changed on a referenced entity of type VesselEntity. Used for notifying if a related entity's PK fields have changed, so the connection between the entities can be updated.</summary>
		void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// When no fields object is passed, a fresh set is created. A passed one is used as
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

        /// <summary>Gets the relations of this entity. </summary>
        /// <returns></returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new VesselCrewConfigurationRelations().GetAllRelations();
        }

		/// <summary>The CetId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.CetId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.CetId, value); }
		}

		/// <summary>The CliIsVesselOsarequired property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> CliIsVesselOsarequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.CliIsVesselOsarequired, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.CliIsVesselOsarequired, value); }
		}

		/// <summary>The IsDebriefingEnabled property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> IsDebriefingEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.IsDebriefingEnabled, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.IsDebriefingEnabled, value); }
		}

		/// <summary>The MteId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String MteId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.MteId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.MteId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselCrewConfiguration</summary>
		public virtual System.Guid Rowguid
		{
			// A true second argument makes a null database value read as the type default, so
			// non-nullable properties like this one do not fail on the cast. Nullable properties
			// pass false and return null.
			get { return (System.Guid)GetValue((int)VesselCrewConfigurationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.Rowguid, value); }
		}

		/// <summary>The RrtId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String RrtId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.RrtId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.RrtId, value); }
		}

		/// <summary>The SfcType property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> SfcType
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.SfcType, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.SfcType, value); }
		}

		/// <summary>The VecAllowSameDayPlanningForReliever property of the Entity VesselCrewConfiguration</summary>
		public virtual System.Boolean VecAllowSameDayPlanningForReliever
		{
			get { return (System.Boolean)GetValue((int)VesselCrewConfigurationFieldIndex.VecAllowSameDayPlanningForReliever, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecAllowSameDayPlanningForReliever, value); }
		}

		/// <summary>The VecApsvalidateCrew property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecApsvalidateCrew
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecApsvalidateCrew, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecApsvalidateCrew, value); }
		}

		/// <summary>The VecCbamandatory property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCbamandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCbamandatory, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCbamandatory, value); }
		}

		/// <summary>The VecConsiderForOptimiser property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecConsiderForOptimiser
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecConsiderForOptimiser, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecConsiderForOptimiser, value); }
		}

		/// <summary>The VecContractAttachmentMandatory property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecContractAttachmentMandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecContractAttachmentMandatory, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecContractAttachmentMandatory, value); }
		}

		/// <summary>The VecCreatedBy property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecCreatedBy, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCreatedBy, value); }
		}

		/// <summary>The VecCreatedOn property of the Entity VesselCrewConfiguration</summary>
		public virtual System.DateTime VecCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselCrewConfigurationFieldIndex.VecCreatedOn, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCreatedOn, value); }
		}

		/// <summary>The VecCreateLeaveAtSignOn property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCreateLeaveAtSignOn
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCreateLeaveAtSignOn, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCreateLeaveAtSignOn, value); }
		}

		/// <summary>The VecCrewChangeAddTravelDays property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCrewChangeAddTravelDays
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeAddTravelDays, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeAddTravelDays, value); }
		}

		/// <summary>The VecCrewChangeAutoCreateLineup property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCrewChangeAutoCreateLineup
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeAutoCreateLineup, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeAutoCreateLineup, value); }
		}

		/// <summary>The VecCrewChangeShowBackToBackCrew property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCrewChangeShowBackToBackCrew
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeShowBackToBackCrew, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeShowBackToBackCrew, value); }
		}

		/// <summary>The VecCrewChangeShowReplan property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCrewChangeShowReplan
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeShowReplan, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeShowReplan, value); }
		}

		/// <summary>The VecCrewChangeSkipPreJoinChecks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecCrewChangeSkipPreJoinChecks
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeSkipPreJoinChecks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecCrewChangeSkipPreJoinChecks, value); }
		}

		/// <summary>The VecExcludeTpaforWagescale property of the Entity VesselCrewConfiguration</summary>
		public virtual System.Boolean VecExcludeTpaforWagescale
		{
			get { return (System.Boolean)GetValue((int)VesselCrewConfigurationFieldIndex.VecExcludeTpaforWagescale, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecExcludeTpaforWagescale, value); }
		}

		/// <summary>The VecFly2cVesselName property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecFly2cVesselName
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecFly2cVesselName, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecFly2cVesselName, value); }
		}

		/// <summary>The VecGanttChangeObendDate property of the Entity VesselCrewConfiguration</summary>
		public virtual System.Boolean VecGanttChangeObendDate
		{
			get { return (System.Boolean)GetValue((int)VesselCrewConfigurationFieldIndex.VecGanttChangeObendDate, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecGanttChangeObendDate, value); }
		}

		/// <summary>The VecId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecId, value); }
		}

		/// <summary>The VecIsBugetedBerthMobCellRestricted property of the Entity VesselCrewConfiguration</summary>
		public virtual System.Boolean VecIsBugetedBerthMobCellRestricted
		{
			get { return (System.Boolean)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsBugetedBerthMobCellRestricted, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsBugetedBerthMobCellRestricted, value); }
		}

		/// <summary>The VecIsFly2cEnable property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsFly2cEnable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsFly2cEnable, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsFly2cEnable, value); }
		}

		/// <summary>The VecIsForwardPlanningApplicable property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsForwardPlanningApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsForwardPlanningApplicable, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsForwardPlanningApplicable, value); }
		}

		/// <summary>The VecIsLochighlightEnable property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsLochighlightEnable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsLochighlightEnable, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsLochighlightEnable, value); }
		}

		/// <summary>The VecIsPersonalisedWagesEnabled property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsPersonalisedWagesEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsPersonalisedWagesEnabled, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsPersonalisedWagesEnabled, value); }
		}

		/// <summary>The VecIsPoeaprintingEnable property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsPoeaprintingEnable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsPoeaprintingEnable, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsPoeaprintingEnable, value); }
		}

		/// <summary>The VecIsTemporaryRankEnabled property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecIsTemporaryRankEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecIsTemporaryRankEnabled, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecIsTemporaryRankEnabled, value); }
		}

		/// <summary>The VecNanBerthSpecific property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecNanBerthSpecific
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecNanBerthSpecific, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecNanBerthSpecific, value); }
		}

		/// <summary>The VecNanexpiryDays property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecNanexpiryDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecNanexpiryDays, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecNanexpiryDays, value); }
		}

		/// <summary>The VecNanwarningFlagDays property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecNanwarningFlagDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecNanwarningFlagDays, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecNanwarningFlagDays, value); }
		}

		/// <summary>The VecPersonalisedWageScaleThresholdMonth property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPersonalisedWageScaleThresholdMonth
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPersonalisedWageScaleThresholdMonth, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPersonalisedWageScaleThresholdMonth, value); }
		}

		/// <summary>The VecPhlevel1FromWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel1FromWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel1FromWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel1FromWeeks, value); }
		}

		/// <summary>The VecPhlevel1ToWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel1ToWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel1ToWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel1ToWeeks, value); }
		}

		/// <summary>The VecPhlevel2FromWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel2FromWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel2FromWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel2FromWeeks, value); }
		}

		/// <summary>The VecPhlevel2ToWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel2ToWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel2ToWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel2ToWeeks, value); }
		}

		/// <summary>The VecPhlevel3FromWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel3FromWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel3FromWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel3FromWeeks, value); }
		}

		/// <summary>The VecPhlevel3ToWeeks property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecPhlevel3ToWeeks
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel3ToWeeks, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPhlevel3ToWeeks, value); }
		}

		/// <summary>The VecPopDesc property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecPopDesc
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecPopDesc, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecPopDesc, value); }
		}

		/// <summary>The VecRestrictNan property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecRestrictNan
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecRestrictNan, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecRestrictNan, value); }
		}

		/// <summary>The VecReusePersonalisedWageScaleEnabled property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecReusePersonalisedWageScaleEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecReusePersonalisedWageScaleEnabled, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecReusePersonalisedWageScaleEnabled, value); }
		}

		/// <summary>The VecSignedContractMandatoryEnabled property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecSignedContractMandatoryEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecSignedContractMandatoryEnabled, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecSignedContractMandatoryEnabled, value); }
		}

		/// <summary>The VecTravelClusterId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecTravelClusterId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecTravelClusterId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecTravelClusterId, value); }
		}

		/// <summary>The VecTravelDays property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecTravelDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecTravelDays, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecTravelDays, value); }
		}

		/// <summary>The VecTravelTargetCost property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Decimal> VecTravelTargetCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCrewConfigurationFieldIndex.VecTravelTargetCost, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecTravelTargetCost, value); }
		}

		/// <summary>The VecUpdatedBy property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VecUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VecUpdatedBy, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecUpdatedBy, value); }
		}

		/// <summary>The VecUpdatedOn property of the Entity VesselCrewConfiguration</summary>
		public virtual System.DateTime VecUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselCrewConfigurationFieldIndex.VecUpdatedOn, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecUpdatedOn, value); }
		}

		/// <summary>The VecUseNanprocess property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VecUseNanprocess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VecUseNanprocess, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecUseNanprocess, value); }
		}

		/// <summary>The VecWagesReqType property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Int32> VecWagesReqType
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCrewConfigurationFieldIndex.VecWagesReqType, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VecWagesReqType, value); }
		}

		/// <summary>The VesId property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VesId, value); }
		}

		/// <summary>The VesShowCba property of the Entity VesselCrewConfiguration</summary>
		public virtual Nullable<System.Boolean> VesShowCba
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCrewConfigurationFieldIndex.VesShowCba, false); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VesShowCba, value); }
		}

		/// <summary>The VesTravelPic property of the Entity VesselCrewConfiguration</summary>
		public virtual System.String VesTravelPic
		{
			get { return (System.String)GetValue((int)VesselCrewConfigurationFieldIndex.VesTravelPic, true); }
			set	{ SetValue((int)VesselCrewConfigurationFieldIndex.VesTravelPic, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewExperienceMatrixTypeEntity'</summary>
		[Browsable(false)]
		public virtual CrewExperienceMatrixTypeEntity CrewExperienceMatrixType
		{
			get { return _crewExperienceMatrixType; }
			set
			{
				// During deserialization the sync is set up directly, without going through the
				// navigator logic that would also signal the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewExperienceMatrixType(value);
				}
				else
				{
					// The navigator takes the reverse member name "VesselCrewConfigurations". It
					// must match the member name on the related type.
					SetSingleRelatedEntityNavigator(value, "VesselCrewConfigurations", "CrewExperienceMatrixType", _crewExperienceMatrixType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPoolEntity'</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCrewConfigurations", "CrewPool", _crewPool, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwReliefRulesTemplateEntity'</summary>
		[Browsable(false)]
		public virtual CrwReliefRulesTemplateEntity CrwReliefRulesTemplate
		{
			get { return _crwReliefRulesTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwReliefRulesTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCrewConfigurations", "CrwReliefRulesTemplate", _crwReliefRulesTemplate, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwReqCombinedExperienceTemplateEntity'</summary>
		[Browsable(false)]
		public virtual CrwReqCombinedExperienceTemplateEntity CrwReqCombinedExperienceTemplate
		{
			get { return _crwReqCombinedExperienceTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwReqCombinedExperienceTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCrewConfigurations", "CrwReqCombinedExperienceTemplate", _crwReqCombinedExperienceTemplate, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCrewConfigurations", "Vessel", _vessel, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // ValidationChanged fires only on an actual flip of the flag. Repeated validations
                // with the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

 
        /// <summary>
        /// Every rule is a name-to-delegate pair, and the key is the field name an error is
        /// recorded under. A null or empty result means the rule passed. Validity is judged on the
        /// whole per-field error store. Errors added earlier, for example through
        /// SetRelatedEntityFieldError, make the entity invalid even if every rule passes. With no
        /// rules registered, the result depends only on those earlier errors.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationKeyValuePair in _validationRules)
            {
                var result = validationKeyValuePair.Value();
                if (string.IsNullOrEmpty(result) == false)
                {
                    // The change notification is raised after the error is stored, so a bound UI
                    // rereads the field and picks up the new message.
                    SetEntityFieldError(validationKeyValuePair.Key, result, false);
                    OnPropertyChanged(validationKeyValuePair.Key);
                }
            }
            // A null error store counts as valid, the same as an empty one.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, not by name, so any field ending in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is stamped. Created* fields are stamped only on new
        /// entities. Updated* fields are stamped on every save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // If the current user has no UserId, the CreatedBy/UpdatedBy fields keep their
                    // existing values rather than being set to null.
                    if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time and is read separately for each field.
                        // On a new row, CreatedOn and UpdatedOn can therefore differ by a few
                        // ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                {
                    Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

	    public bool ByPassAutoAuditing { get; set; }
          /// <summary>
          /// Save pipeline order matters. Audit fields are stamped first, so validation rules see
          /// the final values. Validation runs next and throws before any key is generated. A
          /// primary key is generated last, and only for new rows. ByPassAutoAuditing skips only
          /// the stamping; validation and key generation still run.
          /// </summary>
          protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When bypassed, the caller must fill the Created/Updated fields itself, or they keep
            // whatever values they already hold.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation aborts the save by throwing. Nothing after this point runs, so a
            // new entity keeps a null key.
            if (!ValidateThis())
            {
                StringBuilder errorString = new StringBuilder();
                // Each field error is appended on its own line after the fixed message. For
                // example, two errors "A" and "B" give "...errors - \n\nA\nB".
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var msg in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(msg.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorString.ToString(),
                    this);
            }
            // Key generation only happens for a new entity with exactly one primary-key field of
            // type string. Composite or non-string keys are left as they are.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        //Check if the PK value is empty
                        if (((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
                        {
                            // Only a null key is replaced. An empty string is kept as the key.
                            IPrimaryKeyGenerator pkGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            //Check if this entity has the EvraTo standard PK. The old entities had different PKs and dont have this standard
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value is written straight into the key field, so
                                // it is part of the same insert.
                                string nextPrimaryKey = pkGenerator.GeneratePrimaryKey(this);
                                ((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue = nextPrimaryKey;
                            }
                        }
                    }
                }
            }
           
        }
        /// <summary>
        /// If there is an error, use SetEntityFieldError to add it to 
        /// the errors indexer. At the end of calling all rules, raise Property Changed. Since the indexer will
        /// return a new error, the UI will always update. No matter if you raised property changed before or after
        /// calling SetEntityFieldError
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored before the notification is raised, so listeners read the new
            // message.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	    /// <summary>
	    /// These names must stay identical to the strings used in the relation switches above. A
	    /// mismatch silently falls through to the default branches.
	    /// </summary>
	    public static class MemberNames
	    {
	        public static readonly string CrewExperienceMatrixType = "CrewExperienceMatrixType";
	        public static readonly string CrewPool = "CrewPool";
	        public static readonly string CrwReliefRulesTemplate = "CrwReliefRulesTemplate";
	        public static readonly string CrwReqCombinedExperienceTemplate = "CrwReqCombinedExperienceTemplate";
	        public static readonly string Vessel = "Vessel";
	    }
	}
}
