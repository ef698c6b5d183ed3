using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesDrillCampaignHistory'.<br/><br/></summary>
	[Serializable]
	public class VesDrillCampaignHistoryEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> _vesDrillCampaignRescheduleds;
		private CrewRankEntity _crewRank;
		private VesDrillCampaignDetailEntity _vesDrillCampaignDetail;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup_;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary>
		/// Custom property tables are built once per type, before any instance exists.
		/// </summary>
		static VesDrillCampaignHistoryEntity()
		{
			// Each field gets an empty custom property dictionary. The key names must match the
			// field names exactly.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesDrillCampaignHistoryEntity() : base("VesDrillCampaignHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignHistoryEntity(IEntityFields2 fields) : base("VesDrillCampaignHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesDrillCampaignHistoryEntity</param>
		public VesDrillCampaignHistoryEntity(IValidator validator) : base("VesDrillCampaignHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vdhId">PK value for VesDrillCampaignHistory which data should be fetched into this VesDrillCampaignHistory object</param>
		public VesDrillCampaignHistoryEntity(System.String vdhId) : base("VesDrillCampaignHistoryEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. Nothing is fetched here.
			this.VdhId = vdhId;
		}

		/// <summary> CTor</summary>
		/// <param name="vdhId">PK value for VesDrillCampaignHistory which data should be fetched into this VesDrillCampaignHistory object</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignHistoryEntity</param>
		public VesDrillCampaignHistoryEntity(System.String vdhId, IValidator validator) : base("VesDrillCampaignHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.VdhId = vdhId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized instance skips the field initializer, so the rules dictionary is
			// created here to keep ValidateThis from seeing null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization none of the related members are read back. They are then
			// restored by the framework rather than here. The keys read here must match those
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>));
				_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)info.GetValue("_vesDrillCampaignRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>));
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Event handlers are not carried through serialization. AfterSave is hooked up
					// again on each restored parent so this entity still hears about the parent's
					// save.
					_crewRank.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)info.GetValue("_vesDrillCampaignDetail", typeof(VesDrillCampaignDetailEntity));
				if(_vesDrillCampaignDetail!=null)
				{
					_vesDrillCampaignDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup!=null)
				{
					_vesDrillCampaignLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup_", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup_!=null)
				{
					_vesDrillCampaignLookup_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// This runs after every member has been restored, so the fixup sees the complete
				// related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		#endregion


		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key field detaches the matching navigator. The key field is not
			// reset, so the newly assigned value is kept. Both lookup navigators map to the same
			// entity type, and they are told apart by DclIdStatus and DclIdResult.
			switch((VesDrillCampaignHistoryFieldIndex)fieldIndex)
			{
				case VesDrillCampaignHistoryFieldIndex.DclIdResult:
					DesetupSyncVesDrillCampaignLookup_(true, false);
					break;
				case VesDrillCampaignHistoryFieldIndex.DclIdStatus:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				case VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility:
					DesetupSyncCrewRank(true, false);
					break;
				case VesDrillCampaignHistoryFieldIndex.VdcId:
					DesetupSyncVesDrillCampaignDetail(true, false);
					break;
				case VesDrillCampaignHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a related entity property to the passed in value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "VesDrillCampaignDetail":
					this.VesDrillCampaignDetail = (VesDrillCampaignDetailEntity)entity;
					break;
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignLookup_":
					this.VesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesDrillCampaignCrewLists":
					// Collection navigators are appended to, never replaced.
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignRescheduleds":
					this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)entity);
					break;
				default:
					// A name not listed here goes to the user hook. Each cast assumes the entity
					// matches the named property and throws otherwise.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
        /// <summary> Returns a new RelationCollection object which contains the relations needed to fetch the 
        /// related entity of Type 'fieldName'. This method is used by SetRelatedEntityProperty</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection with relational info, empty if fieldname isn't a clean fieldname for the entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

        /// <summary> Returns a new RelationCollection instance which contains the relations which are needed to 
        /// fetch the related entity of type 'fieldName'</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>RelationCollection with relational info</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.CrewRankEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignDetail":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignDetailEntityUsingVdcId);
					break;
				case "VesDrillCampaignLookup":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdStatus);
					break;
				case "VesDrillCampaignLookup_":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdResult);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
					break;
				case "Vessel":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignCrewListEntityUsingVdhId);
					break;
				case "VesDrillCampaignDetails":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignDetailEntityUsingVdhId);
					break;
				case "VesDrillCampaignRescheduleds":
					toReturn.Add(VesDrillCampaignHistoryEntity.Relations.VesDrillCampaignRescheduledEntityUsingVdhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified, is a one way relation. If the relation is one way, the opposing 
		/// related entity collection has to be cleared on save, because the related entity is changed. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so the answer comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary> Ensures the related entity of the type specified is set for the navigator of the type specified. Will set this entity as a related 
		/// entity to the entity fetched. if fieldName points to a varchar field, it will set this entity (the pk entity) as a related entity to the entity
		/// related to it by the fieldName's value. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto a property in the entity which should be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "VesDrillCampaignDetail":
					SetupSyncVesDrillCampaignDetail(relatedEntity);
					break;
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "VesDrillCampaignLookup_":
					SetupSyncVesDrillCampaignLookup_(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignRescheduleds":
					this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the type specified. Will remove this entity as a related entity from the entity fetched.
		/// if fieldName points to a varchar field, it will unset this entity (the PK entity) as a related entity from the entity
		/// related to it by the fieldName's value. If no value is specified for fieldName and null is passed in, it will detect if the fieldname to unset is a single field.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which is  mapped onto a property in the entity which should be set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the type "fieldName", if the relation is 1:1</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "VesDrillCampaignDetail":
					DesetupSyncVesDrillCampaignDetail(false, true);
					break;
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "VesDrillCampaignLookup_":
					DesetupSyncVesDrillCampaignLookup_(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesDrillCampaignCrewLists":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignRescheduleds":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a collection of all the entities which have a 'dependent' relation with this entity. I.e.: if 'confirm cascaded deletion in db' is used in the
		/// the designer for the relations in this entity.</summary>
		/// <returns>Collection with entities which have to be deleted before this entity can be deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities need deleting before this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of all the entities which have a 'dependent' relation with this entity. I.e.: if 'confirm cascaded deletion in db' is used in the
		/// the designer for the relations in this entity.</summary>
		/// <returns>Collection with entities which have to be deleted before this entity can be deleted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one parents that are currently loaded. Unloaded parents, still
			// null, are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_vesDrillCampaignDetail!=null)
			{
				toReturn.Add(_vesDrillCampaignDetail);
			}
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_vesDrillCampaignLookup_!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup_);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, without performing a new fetch. Empty set if none present. Key is the field name of the member.</summary>
		/// <returns>Collection with all referenced entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesDrillCampaignCrewLists);
			toReturn.Add(VesDrillCampaignDetails);
			toReturn.Add(VesDrillCampaignRescheduleds);
			return toReturn;
		}

		/// <summary> Adds the data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is empty or when the entity is marked
				// for deletion. The property getter later recreates an empty collection on first
				// access.
				info.AddValue("_vesDrillCampaignCrewLists", ((!MarkedForDeletion)&&((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0)) ? _vesDrillCampaignCrewLists : null));
				info.AddValue("_vesDrillCampaignDetails", ((!MarkedForDeletion)&&((_vesDrillCampaignDetails!=null) && (_vesDrillCampaignDetails.Count>0)) ? _vesDrillCampaignDetails : null));
				info.AddValue("_vesDrillCampaignRescheduleds", ((!MarkedForDeletion)&&((_vesDrillCampaignRescheduleds!=null) && (_vesDrillCampaignRescheduleds.Count>0)) ? _vesDrillCampaignRescheduleds : null));
				// Related parents are left out of the stream once this entity is marked for
				// deletion.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vesDrillCampaignDetail", (!this.MarkedForDeletion?_vesDrillCampaignDetail:null));
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion?_vesDrillCampaignLookup:null));
				info.AddValue("_vesDrillCampaignLookup_", (!this.MarkedForDeletion?_vesDrillCampaignLookup_:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignHistoryRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, without performing a new fetch.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("VesDrillCampaignDetail", _vesDrillCampaignDetail);
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("VesDrillCampaignLookup_", _vesDrillCampaignLookup_);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
			toReturn.Add("VesDrillCampaignRescheduleds", _vesDrillCampaignRescheduleds);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before OnInitClassMembersComplete, so injected members are
            // available to that hook.
            this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIdResult", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiIdIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibility", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhIsDebriefingMeetingHeld", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled only after the detach call, which still needs the old instance
			// to unhook its handler.
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, signalRelatedEntity, "VesDrillCampaignHistories", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility } );
			_crewRank = null;
		}


		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reference comparison skips the work when the same instance is set again. Otherwise
			// the old parent is detached first, with its foreign key reset, before the new one is
			// attached and synced.
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesDrillCampaignDetail</summary>
		private void DesetupSyncVesDrillCampaignDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignDetail, new PropertyChangedEventHandler( OnVesDrillCampaignDetailPropertyChanged ), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, signalRelatedEntity, "VesDrillCampaignHistories", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.VdcId } );
			_vesDrillCampaignDetail = null;
		}


		/// <summary> setups the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignDetail(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignDetail!=relatedEntity)
			{
				DesetupSyncVesDrillCampaignDetail(true, true);
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignDetail, new PropertyChangedEventHandler( OnVesDrillCampaignDetailPropertyChanged ), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnVesDrillCampaignDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup</summary>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, signalRelatedEntity, "VesDrillCampaignHistories", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.DclIdStatus } );
			_vesDrillCampaignLookup = null;
		}


		/// <summary> setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup!=relatedEntity)
			{
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnVesDrillCampaignLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup_</summary>
		private void DesetupSyncVesDrillCampaignLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The opposite collection is VesDrillCampaignHistories_, not
			// VesDrillCampaignHistories. That keeps the result relation apart from the status
			// relation to the same lookup type.
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignLookupEntityUsingDclIdResultStatic, true, signalRelatedEntity, "VesDrillCampaignHistories_", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.DclIdResult } );
			_vesDrillCampaignLookup_ = null;
		}


		/// <summary> setups the sync logic for member _vesDrillCampaignLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup_(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup_!=relatedEntity)
			{
				DesetupSyncVesDrillCampaignLookup_(true, true);
				_vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesDrillCampaignLookupEntityUsingDclIdResultStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnVesDrillCampaignLookup_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, signalRelatedEntity, "VesDrillCampaignHistories", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType } );
			_ppmJobIntervalType = null;
		}


		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesDrillCampaignHistories", resetFKFields, new int[] { (int)VesDrillCampaignHistoryFieldIndex.VesId } );
			_vessel = null;
		}


		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary> Handles property change notifications on related entity which implements INotifyPropertyChanged.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Eventargs object containing data for the event.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
	
			// When no fields are passed in, a fresh default field set is created, as for a new
			// row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current VdhId. Until a key is assigned, the filter compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignCrewListFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignRescheduleds() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibility));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetail() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The status lookup is found through DclIdStatus.
			// GetRelationInfoVesDrillCampaignLookup_ uses DclIdResult against the same lookup key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdStatus));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup_() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdResult));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdIntervalType));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket with the necessary predicate for a related entity sync</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicate which has to be added to a collection otherwise the related entities of this entity will be filtered.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
				
				
		/// <summary>Creates the an ORM Entityfactory object which is used by the entity class to do vanilla (without overrides) CreateEntity() calls</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue: crew lists, then details, then reschedules.
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignRescheduleds);
		}
		/// <summary>Gets the member entity collections from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has a non-default filled member entity collection. Used by DAO cleanup() methods.</summary>
		/// <returns>true if a member entity collection is filled with data which isn't the default.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true whenever a collection object exists, even an empty one created by a
			// getter.
			toReturn |= (_vesDrillCampaignCrewLists != null);
			toReturn |= (_vesDrillCampaignDetails != null);
			toReturn |= (_vesDrillCampaignRescheduleds != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates default filled member entity collections and adds them into the queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

				// One required flag is dequeued per collection, in the same order. Where the flag
				// is false, null is queued in place of an empty collection.
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory))) : null);
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignCrewLists (1:N) VesDrillCampaignCrewList.Vdh_ (N:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for this name. An unknown name would give an empty collection and throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", RelationType.OneToMany);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignDetails (1:N) VesDrillCampaignDetail.Vdh_ (N:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", RelationType.OneToMany);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignRescheduleds (1:N) VesDrillCampaignRescheduled.Vdh_ (N:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignRescheduleds
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, 0, null, null, null, null, "VesDrillCampaignRescheduleds", RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.CrewRank (N:1) CrewRank.VesDrillCampaignHistories (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignDetail (N:1) VesDrillCampaignDetail.VesDrillCampaignHistories (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetail", RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignLookup (N:1) VesDrillCampaignLookup.VesDrillCampaignHistories (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.VesDrillCampaignLookup_ (N:1) VesDrillCampaignLookup.VesDrillCampaignHistories_ (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup_
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup_", RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.PpmJobIntervalType (N:1) PpmJobIntervalType.VesDrillCampaignHistories (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesDrillCampaignHistory.Vessel (N:1) Vessel.VesDrillCampaignHistories (1:N)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Used by DataBinding interfaces</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return VesDrillCampaignHistoryEntity.CustomProperties; } }


		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by DataBinding interfaces</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}


		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which represents the custom properties for that field.</summary>
		/// <remarks>Used by DataBinding interfaces</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesDrillCampaignHistoryEntity.FieldsCustomProperties; }
		}


		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which 
		/// represents the custom properties for that field.</summary>
		/// <remarks>Used by DataBinding interfaces</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns a relation model which describes the relations of this entity to other entities.</summary>
		public static VesDrillCampaignHistoryRelations Relations {get { return new VesDrillCampaignHistoryRelations();}}

		/// <summary>The DclIdResult property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."DclIdResult".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclIdResult
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.DclIdResult, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.DclIdResult, value); }
		}
		/// <summary>The DclIdStatus property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."DclIdStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclIdStatus
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.DclIdStatus, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.DclIdStatus, value); }
		}
		/// <summary>The PjiIdIntervalType property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."PjiIdIntervalType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PjiIdIntervalType
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType, value); }
		}
		/// <summary>The RnkIdResponsibility property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."RnkIdResponsibility".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RnkIdResponsibility
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility, value); }
		}
		/// <summary>The Rowguid property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDrillCampaignHistoryFieldIndex.Rowguid, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.Rowguid, value); }
		}
		/// <summary>The VdcId property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdcId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdcId, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdcId, value); }
		}
		/// <summary>The VdhCompletedDate property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhCompletedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VdhCompletedDate
		{
			// Reading with false returns null for an unset nullable field instead of a default
			// date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCompletedDate, false); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCompletedDate, value); }
		}
		/// <summary>The VdhCreatedBy property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdhCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCreatedBy, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCreatedBy, value); }
		}
		/// <summary>The VdhCreatedOn property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VdhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCreatedOn, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhCreatedOn, value); }
		}
		/// <summary>The VdhDeleted property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VdhDeleted
		{
			get { return (System.Boolean)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhDeleted, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhDeleted, value); }
		}
		/// <summary>The VdhDueDate property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhDueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VdhDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhDueDate, false); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhDueDate, value); }
		}
		/// <summary>The VdhFromDate property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhFromDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VdhFromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhFromDate, false); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhFromDate, value); }
		}
		/// <summary>The VdhId property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VdhId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhId, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhId, value); }
		}
		/// <summary>The VdhIntervalValue property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhIntervalValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VdhIntervalValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhIntervalValue, false); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhIntervalValue, value); }
		}
		/// <summary>The VdhIsDebriefingMeetingHeld property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhIsDebriefingMeetingHeld".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VdhIsDebriefingMeetingHeld
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhIsDebriefingMeetingHeld, false); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhIsDebriefingMeetingHeld, value); }
		}
		/// <summary>The VdhRemarks property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdhRemarks
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhRemarks, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhRemarks, value); }
		}
		/// <summary>The VdhUpdatedBy property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VdhUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedBy, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedBy, value); }
		}
		/// <summary>The VdhUpdatedOn property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VdhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VdhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedOn, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VdhUpdatedOn, value); }
		}
		/// <summary>The VesId property of the Entity VesDrillCampaignHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignHistory"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignHistoryFieldIndex.VesId, true); }
			set { SetValue((int)VesDrillCampaignHistoryFieldIndex.VesId, value); }
		}
		/// <summary>Gets / sets related entity of type 'VesDrillCampaignCrewListEntity' which has a 1:n relation with this entity. 
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists
		{
			// The collection is created on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, VesDrillCampaignCrewListEntityFactory>("VesDrillCampaignHistory", true, false, ref _vesDrillCampaignCrewLists); }
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignDetailEntity' which has a 1:n relation with this entity. 
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, VesDrillCampaignDetailEntityFactory>("VesDrillCampaignHistory", true, false, ref _vesDrillCampaignDetails); }
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignRescheduledEntity' which has a 1:n relation with this entity. 
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduleds
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignRescheduledEntity, VesDrillCampaignRescheduledEntityFactory>("VesDrillCampaignHistory", true, false, ref _vesDrillCampaignRescheduleds); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomCrewRank 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the navigator is wired directly. Otherwise
				// SetSingleRelatedEntityNavigator also keeps the opposite collection and the
				// foreign key field in step.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories", "CrewRank", _crewRank, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesDrillCampaignDetailEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomVesDrillCampaignDetail 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
		public virtual VesDrillCampaignDetailEntity VesDrillCampaignDetail
		{
			get { return _vesDrillCampaignDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories", "VesDrillCampaignDetail", _vesDrillCampaignDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomVesDrillCampaignLookup 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomVesDrillCampaignLookup_ 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup_
		{
			get { return _vesDrillCampaignLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup_(value);
				}
				else
				{
					// This uses the same VesDrillCampaignHistories_ opposite name, so assigning
					// the result lookup adds this entity to the lookup's second collection.
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories_", "VesDrillCampaignLookup_", _vesDrillCampaignLookup_, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomPpmJobIntervalType 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories", "PpmJobIntervalType", _ppmJobIntervalType, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a m:1 relation with this entity.
		/// 
		/// <br/><br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.RuntimeConfiguration:<br/>
		/// <br/>
		/// - ContainedInEntityManager: VesDrillCampaignHistoryEntity<br/></summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CodeCustomVessel 
		[Browsable(false)]
		// __LLBLGENPRO_USER_CODE_REGION_END 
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
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignHistories", "Vessel", _vessel, true); 
				}
			}
		}
		/// <summary>The LLBLGenProIsInHierarchyOfType property</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }


		/// <summary>The LLBLGenProIsSubType property. This instance isn't a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType value, which represents the value for the enum EvraTo.DataServices.ShipSure.DAL.EntityType, for this entity object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity; } }

		/// <summary>Called when initialization of the entity is complete, as entered in the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region IsValid, Validate and SetAuditFields

        /// <summary>
        /// Call to handle object state changes
        /// </summary>
        public event global::System.EventHandler ValidationChanged;

        /// <summary>
        /// IsValid
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Setting the same
                // value twice raises it once.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, global::System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// ValidateThis
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the value is acceptable.
            // Errors are only added here, never cleared, so an error from an earlier run stays
            // until something else removes it.
            foreach (var key in _validationRules)
            {
                var reuslt = key.Value();

                if (!string.IsNullOrEmpty(reuslt))
                {
                    SetEntityFieldError(key.Key, reuslt, false);
                    OnPropertyChanged(key.Key);
                }
            }
            // The entity counts as valid only when no field error at all is recorded, whatever its
            // source.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved on each save, so a service locator must be configured
            // before any non-bypassed save.
            var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. On this entity those are VdhCreatedBy,
            // VdhCreatedOn, VdhUpdatedBy and VdhUpdatedOn.
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // Creation fields are stamped only for a new entity. An update to an existing row
                // leaves CreatedBy and CreatedOn as they were loaded.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had. For a new entity that can leave VdhUpdatedBy, a
                        // non-nullable column, unset.
                        if (ctx.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local time. Each field gets its own call, so on a new
                        // row CreatedOn and UpdatedOn can differ by a few ticks.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // Update fields are stamped on every save, new or existing.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        } 
        /// <summary>
        /// If set to True the AutoAudit will not set any filed and the Validation will be skiped
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Performs pre-processing logic
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                // Audit values are written before validation, so the rules see the stamped
                // CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values.
                SetAuditFields();
            }


            // Validation runs on every save, including when ByPassAutoAuditing is true. That flag
            // only skips SetAuditFields above.
            var validations = ValidateThis();


            // This checks every recorded field error, not only the ones ValidateThis just
            // produced. An error added earlier through SetRelatedEntityFieldError also aborts the
            // save. The message puts each error on its own line after the fixed prefix.
            if (this.DataErrorInfoErrorsPerField != null && this.DataErrorInfoErrorsPerField.Count > 0)
            {
                var vm = new StringBuilder();
                foreach (var unit in this.DataErrorInfoErrorsPerField)
                {
                    vm.Append(Environment.NewLine);
                    vm.Append(unit.Value);
                }
                throw new ORMEntityValidationException(string.Concat(@"An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, vm.ToString()), this);
            }


            // Auto generate the Id 
            if (this.IsNew && this.PrimaryKeyFields.Count == 1)
            {
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // The generator is resolved only when a key actually has to be produced.
                        var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. When it returns false, VdhId stays null and the save goes ahead
                        // without a key from here.
                        if (pkGen.IsEvraToStandardIdentifier(this))
                        {
                            var id = pkGen.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The error is recorded on the named field and a change notification is raised. Because
        /// OnBeforeEntitySave checks all recorded errors, any such error blocks the next save until
        /// it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
		/// <summary>
		/// Member names
		/// </summary>
		public static class MemberNames
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberNames
			// __LLBLGENPRO_USER_CODE_REGION_END
			/// <summary>
			/// CrewRank
			/// </summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>
			/// VesDrillCampaignDetail
			/// </summary>
			public static readonly string VesDrillCampaignDetail = "VesDrillCampaignDetail";
			/// <summary>
			/// VesDrillCampaignLookup
			/// </summary>
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			/// <summary>
			/// VesDrillCampaignLookup_
			/// </summary>
			public static readonly string VesDrillCampaignLookup_ = "VesDrillCampaignLookup_";
			/// <summary>
			/// PpmJobIntervalType
			/// </summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			/// <summary>
			/// Vessel
			/// </summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>
			/// VesDrillCampaignCrewLists
			/// </summary>
			public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
			/// <summary>
			/// VesDrillCampaignDetails
			/// </summary>
			public static readonly string VesDrillCampaignDetails = "VesDrillCampaignDetails";
			/// <summary>
			/// VesDrillCampaignRescheduleds
			/// </summary>
			public static readonly string VesDrillCampaignRescheduleds = "VesDrillCampaignRescheduleds";
		}
	}
}
