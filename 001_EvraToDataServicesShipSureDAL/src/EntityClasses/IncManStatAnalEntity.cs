using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization; 
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'IncManStatAnal'.<br/><br/>
	/// </summary>
	[Serializable]
	public class IncManStatAnalEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	{
		private EntityCollection<IncManHazoccAttributeDetailEntity>	_incManHazoccAttributeDetails;
		private EntityCollection<MedManReportEntity>	_medManReportsNature;
		private EntityCollection<MedManVisitEntity>	_medManVisits;
		private EntityCollection<MedManVisitEntity>	_medManVisits1;
		private IncManReportTypeEntity _incManReportType;
		private IncManDetConditionEntity _incManDetConditions;
		private InspectionFindingEntity _inspectionFindingPscAction;
		private InspectionFindingEntity _inspectionFindingPscGroupCode;
		private InspectionFindingEntity _inspectionFindingPscSubCode;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private bool _isValid;  


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static IncManStatAnalEntity()
		{
			// The custom property tables are static and are filled once per AppDomain, before any
			// instance exists.
			SetupCustomPropertyHashtables();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomDataValidation
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public IncManStatAnalEntity():base("IncManStatAnalEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public IncManStatAnalEntity(IEntityFields2 fields):base("IncManStatAnalEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManStatAnalEntity</param>
		public IncManStatAnalEntity(IValidator validator):base("IncManStatAnalEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="iadId">PK value for IncManStatAnal which data should be fetched into this IncManStatAnal object</param>
		public IncManStatAnalEntity(System.String iadId):base("IncManStatAnalEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. The shown constructor does not fetch any data.
			this.IadId = iadId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iadId">PK value for IncManStatAnal which data should be fetched into this IncManStatAnal object</param>
		/// <param name="validator">The custom validator object for this IncManStatAnalEntity</param>
		public IncManStatAnalEntity(System.String iadId, IValidator validator):base("IncManStatAnalEntity")
		{
			InitClassEmpty(validator, null);
			this.IadId = iadId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManStatAnalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are not serialized, so a deserialized instance starts with an
			// empty rule set. Any rules must be registered again after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast serialization mode the framework moves the related data itself through the
			// member collections queue methods. Only the other modes read the named values written
			// by GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManHazoccAttributeDetails = (EntityCollection<IncManHazoccAttributeDetailEntity>)info.GetValue("_incManHazoccAttributeDetails", typeof(EntityCollection<IncManHazoccAttributeDetailEntity>));
				_medManReportsNature = (EntityCollection<MedManReportEntity>)info.GetValue("_medManReportsNature", typeof(EntityCollection<MedManReportEntity>));
				_medManVisits = (EntityCollection<MedManVisitEntity>)info.GetValue("_medManVisits", typeof(EntityCollection<MedManVisitEntity>));
				_medManVisits1 = (EntityCollection<MedManVisitEntity>)info.GetValue("_medManVisits1", typeof(EntityCollection<MedManVisitEntity>));
				_incManReportType = (IncManReportTypeEntity)info.GetValue("_incManReportType", typeof(IncManReportTypeEntity));
				if(_incManReportType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related single entity has to be attached again here. Without it, this entity
					// would not react when the related entity is saved.
					_incManReportType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetConditions = (IncManDetConditionEntity)info.GetValue("_incManDetConditions", typeof(IncManDetConditionEntity));
				if(_incManDetConditions!=null)
				{
					_incManDetConditions.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_inspectionFindingPscAction = (InspectionFindingEntity)info.GetValue("_inspectionFindingPscAction", typeof(InspectionFindingEntity));
				if(_inspectionFindingPscAction!=null)
				{
					_inspectionFindingPscAction.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_inspectionFindingPscGroupCode = (InspectionFindingEntity)info.GetValue("_inspectionFindingPscGroupCode", typeof(InspectionFindingEntity));
				if(_inspectionFindingPscGroupCode!=null)
				{
					_inspectionFindingPscGroupCode.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_inspectionFindingPscSubCode = (InspectionFindingEntity)info.GetValue("_inspectionFindingPscSubCode", typeof(InspectionFindingEntity));
				if(_inspectionFindingPscSubCode!=null)
				{
					_inspectionFindingPscSubCode.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, because fixing up the fields
				// may depend on them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the setup of the Sync behavior of a related entity into a new field of an entity of this type.</summary>
		/// <param name="fieldIndex">Index of the field for which to perform the FK field setup</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// ---------------- Code for setting up 1:1 and m:1 Sync info -------------------
			switch((IncManStatAnalFieldIndex)fieldIndex)
			{
				// Changing ImdId breaks the link to the report type currently held. The FK fields
				// are not reset, because the new value was just written.
				case IncManStatAnalFieldIndex.ImdId:
					DesetupSyncIncManReportType(true, false);
					break;

				default:
					// no further sync setup required for this field, leave.
					break;
			}

			// The base class handles the desync for every other field, including this one after
			// the case above.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Single relations are assigned through their property setters, which run the sync
				// logic. Collection relations are added instead, so an existing collection is
				// never replaced.
				case "IncManReportType":
					this.IncManReportType = (IncManReportTypeEntity)entity;
					return;
				case "IncManHazoccAttributeDetails":
					this.IncManHazoccAttributeDetails.Add((IncManHazoccAttributeDetailEntity)entity);
					return;
				case "MedManReportsNature":
					this.MedManReportsNature.Add((MedManReportEntity)entity);
					return;
				case "MedManVisits":
					this.MedManVisits.Add((MedManVisitEntity)entity);
					return;
				case "MedManVisits1":
					this.MedManVisits1.Add((MedManVisitEntity)entity);
					return;
				case "IncManDetConditions":
					this.IncManDetConditions = (IncManDetConditionEntity)entity;
					return;
				case "InspectionFindingPscAction":
					this.InspectionFindingPscAction = (InspectionFindingEntity)entity;
					return;
				case "InspectionFindingPscGroupCode":
					this.InspectionFindingPscGroupCode = (InspectionFindingEntity)entity;
					return;
				case "InspectionFindingPscSubCode":
					this.InspectionFindingPscSubCode = (InspectionFindingEntity)entity;
					return;
				default:
					// Names not listed here go to the extension hook instead of throwing.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field specified using the fieldname specified. If the fieldname doesn't render a value which is recognized, it will return an empty collection</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{	
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field specified using the fieldname specified. If the fieldname doesn't render a value which is recognized, it will return an empty collection. It has the same behavior as GetRelationsForFieldOfType except it's static.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "IncManReportType":
					// Relations are read from the Relations property, and each read creates a new
					// relations object.
					toReturn.Add(Relations.IncManReportTypeEntityUsingImdId);
					break;
				case "IncManHazoccAttributeDetails":
					toReturn.Add(Relations.IncManHazoccAttributeDetailEntityUsingIadId);
					break;
				case "MedManReportsNature":
					toReturn.Add(Relations.MedManReportEntityUsingMmrNature);
					break;
				case "MedManVisits":
					toReturn.Add(Relations.MedManVisitEntityUsingIadIdLimitation);
					break;
				case "MedManVisits1":
					toReturn.Add(Relations.MedManVisitEntityUsingIadIdVisitType);
					break;
				case "IncManDetConditions":
					toReturn.Add(Relations.IncManDetConditionEntityUsingIadId);
					break;
				case "InspectionFindingPscAction":
					toReturn.Add(Relations.InspectionFindingEntityUsingDefPscAction);
					break;
				case "InspectionFindingPscGroupCode":
					toReturn.Add(Relations.InspectionFindingEntityUsingDefPscGroupCode);
					break;
				case "InspectionFindingPscSubCode":
					// The PscSubCode relation joins on DefIsmId, not on a column named after the
					// property.
					toReturn.Add(Relations.InspectionFindingEntityUsingDefIsmId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if for the propertyname specified there are one way related entities, one way means: the entity referenced is only referenced from this entity. If so, the set property has to Set the FK in the back as well, before save.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations are defined here. A null name asks whether any exist at
				// all, so the answer falls to the base class.
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReportType":
					SetupSyncIncManReportType(relatedEntity);
					break;
				case "IncManHazoccAttributeDetails":
					this.IncManHazoccAttributeDetails.Add((IncManHazoccAttributeDetailEntity)relatedEntity);
					break;
				case "MedManReportsNature":
					this.MedManReportsNature.Add((MedManReportEntity)relatedEntity);
					break;
				case "MedManVisits":
					this.MedManVisits.Add((MedManVisitEntity)relatedEntity);
					break;
				case "MedManVisits1":
					this.MedManVisits1.Add((MedManVisitEntity)relatedEntity);
					break;
				case "IncManDetConditions":
					SetupSyncIncManDetConditions(relatedEntity);
					break;
				case "InspectionFindingPscAction":
					SetupSyncInspectionFindingPscAction(relatedEntity);
					break;
				case "InspectionFindingPscGroupCode":
					SetupSyncInspectionFindingPscGroupCode(relatedEntity);
					break;
				case "InspectionFindingPscSubCode":
					SetupSyncInspectionFindingPscSubCode(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified, which points to relatedEntity. If the property is a collection, it will remove the entity specified.</summary>
		/// <param name="relatedEntity">The entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReportType":
					// On unset, the FK is cleared, and the related entity is not signalled back,
					// because the call came from that entity.
					DesetupSyncIncManReportType(false, true);
					break;
				case "IncManHazoccAttributeDetails":
					// Collections remove the single entity given. The flag tells whether to notify
					// the many-to-one side.
					this.PerformRelatedEntityRemoval(this.IncManHazoccAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MedManReportsNature":
					this.PerformRelatedEntityRemoval(this.MedManReportsNature, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MedManVisits":
					this.PerformRelatedEntityRemoval(this.MedManVisits, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MedManVisits1":
					this.PerformRelatedEntityRemoval(this.MedManVisits1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManDetConditions":
					DesetupSyncIncManDetConditions(false, true);
					break;
				case "InspectionFindingPscAction":
					DesetupSyncInspectionFindingPscAction(false, true);
					break;
				case "InspectionFindingPscGroupCode":
					DesetupSyncInspectionFindingPscGroupCode(false, true);
					break;
				case "InspectionFindingPscSubCode":
					DesetupSyncInspectionFindingPscSubCode(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a multi-entity member which depends on it</summary>
		/// <returns>true if there is a depending multi entity which requires this entity, otherwise false</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The related entities of a 1:1 relation where the FK sits on the other side depend on
			// this entity's key. They are returned so that they are saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManDetConditions!=null)
			{
				toReturn.Add(_incManDetConditions);
			}
			if(_inspectionFindingPscAction!=null)
			{
				toReturn.Add(_inspectionFindingPscAction);
			}
			if(_inspectionFindingPscGroupCode!=null)
			{
				toReturn.Add(_inspectionFindingPscGroupCode);
			}
			if(_inspectionFindingPscSubCode!=null)
			{
				toReturn.Add(_inspectionFindingPscSubCode);
			}
			return toReturn;
		}


		/// <summary> Determines whether this entity has a m:1/1:1 relation necessitating it to be saved, prior to this entity</summary>
		/// <returns>true if there dependencies, otherwise false</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The report type provides ImdId, so it must be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManReportType!=null)
			{
				toReturn.Add(_incManReportType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with references to all the 1:n entity collections, stored in member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.IncManHazoccAttributeDetails);
			toReturn.Add(this.MedManReportsNature);
			toReturn.Add(this.MedManVisits);
			toReturn.Add(this.MedManVisits1);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when they hold items, and no related data is
				// written for an entity marked for deletion. Either way, null is stored under the
				// name, so the deserializing constructor still finds every name it reads.
				info.AddValue("_incManHazoccAttributeDetails", ((_incManHazoccAttributeDetails!=null) && (_incManHazoccAttributeDetails.Count>0) && !this.MarkedForDeletion)?_incManHazoccAttributeDetails:null);
				info.AddValue("_medManReportsNature", ((_medManReportsNature!=null) && (_medManReportsNature.Count>0) && !this.MarkedForDeletion)?_medManReportsNature:null);
				info.AddValue("_medManVisits", ((_medManVisits!=null) && (_medManVisits.Count>0) && !this.MarkedForDeletion)?_medManVisits:null);
				info.AddValue("_medManVisits1", ((_medManVisits1!=null) && (_medManVisits1.Count>0) && !this.MarkedForDeletion)?_medManVisits1:null);
				// Single related entities are written whenever the entity is not marked for
				// deletion. A null reference is also written so that the name always exists.
				info.AddValue("_incManReportType", (!this.MarkedForDeletion?_incManReportType:null));
				info.AddValue("_incManDetConditions", (!this.MarkedForDeletion?_incManDetConditions:null));
				info.AddValue("_inspectionFindingPscAction", (!this.MarkedForDeletion?_inspectionFindingPscAction:null));
				info.AddValue("_inspectionFindingPscGroupCode", (!this.MarkedForDeletion?_inspectionFindingPscGroupCode:null));
				info.AddValue("_inspectionFindingPscSubCode", (!this.MarkedForDeletion?_inspectionFindingPscSubCode:null));
			}
			// The base data is written after the related members, in the same order the
			// deserializing constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. The name which will be used as property name is stored as the value in the returned Dictionary for the CLR object.</summary>
		/// <returns>Dictionary with per name the IEntity, IEntityCollection or ITypedList object with the requested related data, stored in the member variables of this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReportType", _incManReportType);
			toReturn.Add("IncManHazoccAttributeDetails", _incManHazoccAttributeDetails);
			toReturn.Add("MedManReportsNature", _medManReportsNature);
			toReturn.Add("MedManVisits", _medManVisits);
			toReturn.Add("MedManVisits1", _medManVisits1);
			toReturn.Add("IncManDetConditions", _incManDetConditions);
			toReturn.Add("InspectionFindingPscAction", _inspectionFindingPscAction);
			toReturn.Add("InspectionFindingPscGroupCode", _inspectionFindingPscGroupCode);
			toReturn.Add("InspectionFindingPscSubCode", _inspectionFindingPscSubCode);
			return toReturn;
		}

	/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and the completion hook, so
			// injected members are available there.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table of custom properties. The names must match the
			// field names, because lookups use these names as keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadAbbr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadAddit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadDescr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadDevision", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadLngDescr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadReportTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaHint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdaParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _incManReportType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReportType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array lists ImdId as the FK field on this side, which is the field reset
			// when resetFKFields is true. The value true marks this entity as the FK side of the
			// m:1 relation to the report type.
			this.PerformDesetupSyncRelatedEntity(_incManReportType, new PropertyChangedEventHandler(OnIncManReportTypePropertyChanged), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.IncManReportTypeEntityUsingImdIdStatic, true, signalRelatedEntity, "IncManStatAnals", resetFKFields, new int[] { (int)IncManStatAnalFieldIndex.ImdId } );
			_incManReportType = null;
		}
		

		/// <summary>setups the sync logic for member _incManReportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReportType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. For a different instance, the old link
			// is fully removed first, including signalling the old entity, and only then is the
			// new one attached.
			if(_incManReportType!=relatedEntity)
			{		
				DesetupSyncIncManReportType(true, true);
				_incManReportType = (IncManReportTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_incManReportType, new PropertyChangedEventHandler( OnIncManReportTypePropertyChanged ), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.IncManReportTypeEntityUsingImdIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are coming from the related entity named _incManReportType</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args, containing the property name of the property which changed.</param>
		private void OnIncManReportTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _incManDetConditions</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManDetConditions(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the value false marks the related entity as the FK side of the 1:1 relation.
			// This is why the resetFKFields argument is not passed on: this entity's IadId is its
			// primary key and must never be reset.
			this.PerformDesetupSyncRelatedEntity(_incManDetConditions, new PropertyChangedEventHandler(OnIncManDetConditionsPropertyChanged), "IncManDetConditions", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.IncManDetConditionEntityUsingIadIdStatic, false, signalRelatedEntity, "IncManStatAnal", false, new int[] { (int)IncManStatAnalFieldIndex.IadId } );
			_incManDetConditions = null;
		}
		

		/// <summary>setups the sync logic for member _incManDetConditions</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetConditions(IEntityCore relatedEntity)
		{
			if(_incManDetConditions!=relatedEntity)
			{		
				DesetupSyncIncManDetConditions(true, true);
				_incManDetConditions = (IncManDetConditionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_incManDetConditions, new PropertyChangedEventHandler( OnIncManDetConditionsPropertyChanged ), "IncManDetConditions", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.IncManDetConditionEntityUsingIadIdStatic, false, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are coming from the related entity named _incManDetConditions</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args, containing the property name of the property which changed.</param>
		private void OnIncManDetConditionsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

        /// <summary>Removes the sync logic for member _inspectionFindingPscAction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionFindingPscAction(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the same 1:1 pattern as IncManDetConditions. The inspection finding holds
			// the FK in DefPscAction, so IadId is never reset here.
			this.PerformDesetupSyncRelatedEntity(_inspectionFindingPscAction, new PropertyChangedEventHandler(OnInspectionFindingPscActionPropertyChanged), "InspectionFindingPscAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefPscActionStatic, false, signalRelatedEntity, "IncManStatAnalPscAction", false, new int[] { (int)IncManStatAnalFieldIndex.IadId } );
			_inspectionFindingPscAction = null;
		}
		

		/// <summary>setups the sync logic for member _inspectionFindingPscAction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionFindingPscAction(IEntityCore relatedEntity)
		{
			if(_inspectionFindingPscAction!=relatedEntity)
			{		
				DesetupSyncInspectionFindingPscAction(true, true);
				_inspectionFindingPscAction = (InspectionFindingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionFindingPscAction, new PropertyChangedEventHandler( OnInspectionFindingPscActionPropertyChanged ), "InspectionFindingPscAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefPscActionStatic, false, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are coming from the related entity named _inspectionFindingPscAction</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args, containing the property name of the property which changed.</param>
		private void OnInspectionFindingPscActionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionFindingPscGroupCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionFindingPscGroupCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same 1:1 pattern, with the inspection finding holding the FK in DefPscGroupCode.
			this.PerformDesetupSyncRelatedEntity(_inspectionFindingPscGroupCode, new PropertyChangedEventHandler(OnInspectionFindingPscGroupCodePropertyChanged), "InspectionFindingPscGroupCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefPscGroupCodeStatic, false, signalRelatedEntity, "IncManStatAnalPscGroupCode", false, new int[] { (int)IncManStatAnalFieldIndex.IadId } );
			_inspectionFindingPscGroupCode = null;
		}
		

		/// <summary>setups the sync logic for member _inspectionFindingPscGroupCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionFindingPscGroupCode(IEntityCore relatedEntity)
		{
			if(_inspectionFindingPscGroupCode!=relatedEntity)
			{		
				DesetupSyncInspectionFindingPscGroupCode(true, true);
				_inspectionFindingPscGroupCode = (InspectionFindingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionFindingPscGroupCode, new PropertyChangedEventHandler( OnInspectionFindingPscGroupCodePropertyChanged ), "InspectionFindingPscGroupCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefPscGroupCodeStatic, false, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are coming from the related entity named _inspectionFindingPscGroupCode</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args, containing the property name of the property which changed.</param>
		private void OnInspectionFindingPscGroupCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionFindingPscSubCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionFindingPscSubCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same 1:1 pattern, with the FK kept in the inspection finding's DefIsmId column.
			this.PerformDesetupSyncRelatedEntity(_inspectionFindingPscSubCode, new PropertyChangedEventHandler(OnInspectionFindingPscSubCodePropertyChanged), "InspectionFindingPscSubCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefIsmIdStatic, false, signalRelatedEntity, "IncManStatAnalPscSubCode", false, new int[] { (int)IncManStatAnalFieldIndex.IadId } );
			_inspectionFindingPscSubCode = null;
		}
		

		/// <summary>setups the sync logic for member _inspectionFindingPscSubCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionFindingPscSubCode(IEntityCore relatedEntity)
		{
			if(_inspectionFindingPscSubCode!=relatedEntity)
			{		
				DesetupSyncInspectionFindingPscSubCode(true, true);
				_inspectionFindingPscSubCode = (InspectionFindingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspectionFindingPscSubCode, new PropertyChangedEventHandler( OnInspectionFindingPscSubCodePropertyChanged ), "InspectionFindingPscSubCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatAnalRelations.InspectionFindingEntityUsingDefIsmIdStatic, false, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are coming from the related entity named _inspectionFindingPscSubCode</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args, containing the property name of the property which changed.</param>
		private void OnInspectionFindingPscSubCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes an empty instance of this entity class.</summary>
		/// <param name="validator">The validator object for this IncManStatAnalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: OnInitializing, then the fields, the validator and the members,
			// then OnInitialized.
			OnInitializing();

			// Fields that are passed in are used as given. Otherwise, a fresh field set is
			// created.
			Fields = fields ?? CreateFields();
			// A null validator is accepted.
			Validator = validator;
			InitClassMembers();			

			OnInitialized();
		}

		/// <summary>Creates a RelationCollection instance with all relations this entity has, so it can be used to traverse the whole graph.
		/// </summary>
		/// <returns>All relations available, in a graph</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManStatAnalRelations().GetAllRelations();
		}

 		/// <summary>Retrieves the related entities of type 'IncManHazoccAttributeDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManHazoccAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter compares against the current IadId. If IadId is null, the query matches
			// nothing useful until the key is set or generated on save.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManHazoccAttributeDetailFields.IadId, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'MedManReportEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManReportsNature()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The reports link through MmrNature, holding this entity's IadId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.MmrNature, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'MedManVisitEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManVisits()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The two visit relations use different FK columns on the same table: IadIdLimitation
			// here, and IadIdVisitType for MedManVisits1.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManVisitFields.IadIdLimitation, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'MedManVisitEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManVisits1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManVisitFields.IadIdVisitType, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'IncManReportTypeEntity' using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			// The m:1 filter uses this entity's ImdId, not IadId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'IncManDetConditionEntity' using a relation of type '1:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetConditions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetConditionFields.IadId, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InspectionFindingEntity' using a relation of type '1:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindingPscAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each of the three inspection finding filters matches a different column of that
			// table against this IadId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefPscAction, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InspectionFindingEntity' using a relation of type '1:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindingPscGroupCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefPscGroupCode, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InspectionFindingEntity' using a relation of type '1:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindingPscSubCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefIsmId, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}



		/// <summary>Creates the factory of this entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue and
			// the order in CreateMemberEntityCollectionsQueue must stay the same. The queue
			// carries no names, so a mismatch would put a collection into the wrong member.
			collectionsQueue.Enqueue(_incManHazoccAttributeDetails);
			collectionsQueue.Enqueue(_medManReportsNature);
			collectionsQueue.Enqueue(_medManVisits);
			collectionsQueue.Enqueue(_medManVisits1);
		}

		/// <summary>Gets from the queue specified the member entity collection it should deserialize</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the order used in AddToMemberEntityCollectionsQueue. Both
			// MedManVisits collections share one element type, so swapping those two would not
			// fail the cast; it would only mix up the data silently.
			_incManHazoccAttributeDetails = (EntityCollection<IncManHazoccAttributeDetailEntity>) collectionsQueue.Dequeue();
			_medManReportsNature = (EntityCollection<MedManReportEntity>) collectionsQueue.Dequeue();
			_medManVisits = (EntityCollection<MedManVisitEntity>) collectionsQueue.Dequeue();
			_medManVisits1 = (EntityCollection<MedManVisitEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has any member collections with items (so IsPopulated is true)</summary>
		/// <returns>true if there is at least one member collection which IsPopulated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool isAnyCollectionPopulated = false;
			// A collection counts here as soon as it has been created, even if it is empty,
			// because this checks for null, not for items.
			isAnyCollectionPopulated |= _incManHazoccAttributeDetails != null;
			isAnyCollectionPopulated |= _medManReportsNature != null;
			isAnyCollectionPopulated |= _medManVisits != null;
			isAnyCollectionPopulated |= _medManVisits1 != null;
			return isAnyCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the collections queue of all member collections of this entity, which will contain freshly created instances of the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue to add the queue to.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether the matching collection is created or
			// left null. There is one flag per collection, taken in member order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManHazoccAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManHazoccAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MedManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory))) : null);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static IncManStatAnalRelations Relations
		{
			// Each read returns a new relations object.
			get { return new IncManStatAnalRelations(); }
		}

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManHazoccAttributeDetails { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<IncManHazoccAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManHazoccAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("IncManHazoccAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManHazoccAttributeDetailEntity, 0, null, null, null, null, "IncManHazoccAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathMedManReportsNature { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MedManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory))), (IEntityRelation)GetRelationsForField("MedManReportsNature")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, 0, null, null, null, null, "MedManReportsNature", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathMedManVisits { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory))), (IEntityRelation)GetRelationsForField("MedManVisits")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, 0, null, null, null, null, "MedManVisits", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathMedManVisits1 { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory))), (IEntityRelation)GetRelationsForField("MedManVisits1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, 0, null, null, null, null, "MedManVisits1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportType { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportTypeEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, 0, null, null, null, null, "IncManReportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManDetConditions { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetConditionEntityFactory))), (IEntityRelation)GetRelationsForField("IncManDetConditions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetConditionEntity, 0, null, null, null, null, "IncManDetConditions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindingPscAction { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindingPscAction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindingPscAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindingPscGroupCode { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindingPscGroupCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindingPscGroupCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets a prefetch path element, which can be used to create a tailored prefetch path in which this entity type takes part.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindingPscSubCode { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindingPscSubCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindingPscSubCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the custom properties hashtable per field for this entity type, mapped on field name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManStatAnalEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable of this entity instance, which resides in the base class.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return IncManStatAnalEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The IadAbbr property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadAbbr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IadAbbr
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadAbbr, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadAbbr, value); }
		}

		/// <summary>The IadAddit property of the Entity IncManStatAnal<br/><br/></summary>
		public virtual System.String IadAddit
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadAddit, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadAddit, value); }
		}

		/// <summary>The IadDeleted property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IadDeleted
		{
			// The column does not allow null. A bit flag is used in place of deleting rows.
			get { return (System.Boolean)GetValue((int)IncManStatAnalFieldIndex.IadDeleted, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadDeleted, value); }
		}

		/// <summary>The IadDescr property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadDescr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IadDescr
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadDescr, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadDescr, value); }
		}

		/// <summary>The IadDevision property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadDevision".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String IadDevision
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadDevision, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadDevision, value); }
		}

		/// <summary>The IadId property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IadId
		{
			// This is the primary key, a string of up to 32 characters. It is generated on save
			// when it is left null.
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadId, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadId, value); }
		}

		/// <summary>The IadLngDescr property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadLngDescr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IadLngDescr
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadLngDescr, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadLngDescr, value); }
		}

		/// <summary>The IadOrder property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 IadOrder
		{
			get { return (System.Int32)GetValue((int)IncManStatAnalFieldIndex.IadOrder, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadOrder, value); }
		}

		/// <summary>The IadReportTypeId property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadReportTypeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IadReportTypeId
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadReportTypeId, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadReportTypeId, value); }
		}

		/// <summary>The IadUpdatedBy property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IadUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IadUpdatedBy, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadUpdatedBy, value); }
		}

		/// <summary>The IadUpdatedOn property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IadUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime IadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManStatAnalFieldIndex.IadUpdatedOn, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IadUpdatedOn, value); }
		}

		/// <summary>The IdaHint property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IdaHint".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IdaHint
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IdaHint, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IdaHint, value); }
		}

		/// <summary>The IdaParent property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."IdaParent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IdaParent
		{
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.IdaParent, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.IdaParent, value); }
		}

		/// <summary>The ImdId property of the Entity IncManStatAnal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManStatAnal"."ImdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ImdId
		{
			// This FK to the report type is required, so it must be set, either directly or
			// through IncManReportType, before a save.
			get { return (System.String)GetValue((int)IncManStatAnalFieldIndex.ImdId, true); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.ImdId, value); }
		}

		/// <summary>The Rowguid property of the Entity IncManStatAnal<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			// Unlike the other getters, this one passes false as the second argument of GetValue,
			// so it does not substitute a default when the value is null.
			get { return (Nullable<System.Guid>)GetValue((int)IncManStatAnalFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManStatAnalFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'IncManHazoccAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManHazoccAttributeDetailEntity))]
		public virtual EntityCollection<IncManHazoccAttributeDetailEntity> IncManHazoccAttributeDetails
		{
			// The collection is created on first access. The name passed in is the property on the
			// related entity that points back here.
			get	{ return this.GetOrCreateEntityCollection<IncManHazoccAttributeDetailEntity, IncManHazoccAttributeDetailEntityFactory>("IncManStatAnal", true, false, ref _incManHazoccAttributeDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MedManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MedManReportEntity))]
		public virtual EntityCollection<MedManReportEntity> MedManReportsNature
		{
			get	{ return this.GetOrCreateEntityCollection<MedManReportEntity, MedManReportEntityFactory>("IncManStatAnalNature", true, false, ref _medManReportsNature);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MedManVisitEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MedManVisitEntity))]
		public virtual EntityCollection<MedManVisitEntity> MedManVisits
		{
			get	{ return this.GetOrCreateEntityCollection<MedManVisitEntity, MedManVisitEntityFactory>("IncManStatAnal", true, false, ref _medManVisits);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MedManVisitEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MedManVisitEntity))]
		public virtual EntityCollection<MedManVisitEntity> MedManVisits1
		{
			// MedManVisits1 maps back through IncManStatAnal1, so it is kept apart from
			// MedManVisits.
			get	{ return this.GetOrCreateEntityCollection<MedManVisitEntity, MedManVisitEntityFactory>("IncManStatAnal1", true, false, ref _medManVisits1);}
		}

        

		/// <summary>Gets / sets related entity of type 'IncManReportTypeEntity' which has a m:1 relation to this entity. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportTypeEntity IncManReportType
		{
			get { return _incManReportType; }
			set
			{
				// While deserializing, only the local link is made. Outside deserialization, the
				// navigator also keeps the report type's IncManStatAnals collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReportType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManStatAnals", "IncManReportType", _incManReportType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManDetConditionEntity' which has a 1:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetConditionEntity IncManDetConditions
		{
			get { return _incManDetConditions; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManDetConditions(value);
					// During deserialization the related entity is also told about this side,
					// because the usual setter path is skipped.
					this.CallSetRelatedEntityDuringDeserialization(value, "IncManStatAnal");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if there was a link before. Clearing an
						// empty reference gives no notification.
						bool couldBeGuard = _incManDetConditions!=null;
						DesetupSyncIncManDetConditions(true, true);
						if(couldBeGuard)
						{
							this.OnPropertyChanged("IncManDetConditions");
						}
					}
					else
					{
						if(_incManDetConditions!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManStatAnal");
							SetupSyncIncManDetConditions(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionFindingEntity' which has a 1:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionFindingEntity InspectionFindingPscAction
		{
			get { return _inspectionFindingPscAction; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionFindingPscAction(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "IncManStatAnalPscAction");
				}
				else
				{
					if(value==null)
					{
						// This setter follows the same rules as IncManDetConditions. A
						// notification is raised only when an existing link is removed.
						bool couldBeGuard = _inspectionFindingPscAction!=null;
						DesetupSyncInspectionFindingPscAction(true, true);
						if(couldBeGuard)
						{
							this.OnPropertyChanged("InspectionFindingPscAction");
						}
					}
					else
					{
						if(_inspectionFindingPscAction!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManStatAnalPscAction");
							SetupSyncInspectionFindingPscAction(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionFindingEntity' which has a 1:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionFindingEntity InspectionFindingPscGroupCode
		{
			get { return _inspectionFindingPscGroupCode; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionFindingPscGroupCode(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "IncManStatAnalPscGroupCode");
				}
				else
				{
					if(value==null)
					{
						// This setter follows the same rules as IncManDetConditions.
						bool couldBeGuard = _inspectionFindingPscGroupCode!=null;
						DesetupSyncInspectionFindingPscGroupCode(true, true);
						if(couldBeGuard)
						{
							this.OnPropertyChanged("InspectionFindingPscGroupCode");
						}
					}
					else
					{
						if(_inspectionFindingPscGroupCode!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManStatAnalPscGroupCode");
							SetupSyncInspectionFindingPscGroupCode(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionFindingEntity' which has a 1:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionFindingEntity InspectionFindingPscSubCode
		{
			get { return _inspectionFindingPscSubCode; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionFindingPscSubCode(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "IncManStatAnalPscSubCode");
				}
				else
				{
					if(value==null)
					{
						// This setter follows the same rules as IncManDetConditions.
						bool couldBeGuard = _inspectionFindingPscSubCode!=null;
						DesetupSyncInspectionFindingPscSubCode(true, true);
						if(couldBeGuard)
						{
							this.OnPropertyChanged("InspectionFindingPscSubCode");
						}
					}
					else
					{
						if(_inspectionFindingPscSubCode!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManStatAnalPscSubCode");
							SetupSyncInspectionFindingPscSubCode(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the EntityType value which is created from this entity type's name.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// The entity type value must match the value registered in the shared EntityType enum.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity; } 
		}
		
		/// <summary> Called when the entity is initialized and is ready to use, i.e. after all initial fields are set, collections created, receivers attached, and handlers attached. </summary>		
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnFieldsInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Raises ValidationChanged only when the value actually changes. Setting the same value
		/// twice raises the event once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule that returns null or empty passes. A rule that
		/// returns any other text sets that text as the error on the field named by the rule's key,
		/// and raises PropertyChanged for that field so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kp in _validationRules)
			{
				var result = kp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's dictionary key is used as the field name. It must match a
					// property name, or the error will not show up against any bound field.
					SetEntityFieldError(kp.Key, result, false);
					OnPropertyChanged(kp.Key);
				}
			}

			// The result comes from every error stored on the entity, not only the ones set in
			// this pass. If the error collection is null, that counts the same as empty: the
			// entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by the ending of the field name, not by a fixed list. Any field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column
		/// changes whether it is audited.
		/// </summary>
		private void SetAuditFields()
		{
            // The user service comes from the global ServiceLocator. If no IContextUserService is
            // registered, the service locator throws, and it does so before any field is touched.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
			{
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, the first insert included.
                if(this.IsNew)
                {
                    if(fieldName.EndsWith(@"CreatedBy"))
                    {
                        // The user is written only when the current user has a non-null UserId.
                        // Otherwise the field keeps its earlier value. GetCurrentUser is called
                        // again for the assignment, so both calls must return the same user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                             this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if(fieldName.EndsWith(@"CreatedOn"))
                    {
                        // Times use DateTime.Now, which is local server time, not UTC. Anything
                        // that compares these columns across machines must allow for that.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if(fieldName.EndsWith(@"UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if(fieldName.EndsWith(@"UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
			}
		}

		/// <summary>
		/// Determines whether auditing of this entity is done automatically, or is done by the calling tool.
		/// Defaults to false, meaning auditing is NOT done by the calling tool.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order on save: the base hook runs first, then the audit stamping (unless bypassed), then
		/// validation, then primary key generation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//populate actor and time fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that read the UpdatedBy
			// or UpdatedOn values see the stamped values. It runs before key generation, so an
			// invalid entity throws before any key is made for it.
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(item.Value);
					}

				// Any field error fails the save, including one set earlier through
				// SetRelatedEntityFieldError. Each message is placed on its own line after the
				// fixed heading, and the exception carries this entity so the caller can tell
				// which instance was rejected.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine 
					+ builder.ToString(), this);
			}
			//Auto generate identifier if single, string, null and standard EvraTo identifier..

	        if(this.IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string) && PrimaryKeyFields[0].CurrentValue == null)
	        {
	            // Key generation is the last step and happens only when four things are all true:
	            // the entity is new, it has exactly one primary key field, that field is a string,
	            // and the field is still null. If the caller has already set IadId, that value is
	            // kept.
	            var evraToIdService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The generator service decides whether this entity follows the standard
                // identifier scheme. If it does not, the key stays null and the save goes on
                // without one.
                if (evraToIdService.IsEvraToStandardIdentifier(this))
	            {
                  string lastvalid = evraToIdService.GeneratePrimaryKey(this);
	                // The generated value is written straight into the key field's CurrentValue,
	                // after validation has already run, so validation rules never see this
	                // generated key.
	                PrimaryKeyFields[0].CurrentValue = lastvalid;
	            }
	        }
		}

		/// <summary>
		/// Lets code outside this entity put an error on one of its fields, for example after
		/// checking a related entity. The error then counts in the next ValidateThis, so it blocks
		/// the following save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        // __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary>Contains the names of the related entity members of this entity.</summary>
        public static class MemberNames
        {
			/// <summary>Member name IncManReportType</summary>
			public static readonly string IncManReportType = "IncManReportType";
			/// <summary>Member name IncManHazoccAttributeDetails</summary>
			public static readonly string IncManHazoccAttributeDetails = "IncManHazoccAttributeDetails";
			/// <summary>Member name MedManReportsNature</summary>
			public static readonly string MedManReportsNature = "MedManReportsNature";
			/// <summary>Member name MedManVisits</summary>
			public static readonly string MedManVisits = "MedManVisits";
			/// <summary>Member name MedManVisits1</summary>
			public static readonly string MedManVisits1 = "MedManVisits1";
			/// <summary>Member name IncManDetConditions</summary>
			public static readonly string IncManDetConditions = "IncManDetConditions";
			/// <summary>Member name InspectionFindingPscAction</summary>
			public static readonly string InspectionFindingPscAction = "InspectionFindingPscAction";
			/// <summary>Member name InspectionFindingPscGroupCode</summary>
			public static readonly string InspectionFindingPscGroupCode = "InspectionFindingPscGroupCode";
			/// <summary>Member name InspectionFindingPscSubCode</summary>
			public static readonly string InspectionFindingPscSubCode = "InspectionFindingPscSubCode";
        }
	}	
}
