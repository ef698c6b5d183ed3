using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Inspection'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InspectionEntity : CommonEntityBase
	{
		private EntityCollection<InspectionFindingEntity> _inspectionFindings;
		private CompanyEntity _company;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookupReportStatus;
		private InspectionTemplateEntity _inspectionTemplate;
		private VpqRiskRatingEntity _vpqRiskRating;
		private UserDetailEntity _userDetailInspector;
		private InspectionTypeEntity _inspectionType;
		private PosactivitytypeEntity _posactivitytype;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private CloudDocumentEntity _cloudDocument;
		private DepartmentEntity _department;
		private UserDetailEntity _userDetail;
		private FindingActionEntity _findingAction;
		private OcimfUploadLogEntity _ocimfUploadLog;
		private PortEntity _port;
		private PortEntity _toPort;
		private VesVisitDocEntity _vesVisitDoc;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary>
		/// Method to send a specific inspection from user to office, tis would change 
		/// status from userInPorgress to underReview and report editable by would be changed to offfice..
		/// </summary>
		public void SendVesselInspectionReportToOffice()
		{
			// Only sets fields in memory; nothing is saved here, so the caller must save the
			// entity for the hand-over to take effect. Setting this foreign key also detaches any
			// loaded InspectionAttributeLookupReportStatus entity through the desync logic below.
			this.IalIdReportStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.InspectionManagerReportStatus.UnderReview);
			// "O" means office in the VstReportEditableBy scheme (O = Office, V = Vessel), so
			// after this the vessel side no longer owns editing.
			this.VstReportEditableBy = "O";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
		static InspectionEntity()
		{
			// Runs once per AppDomain before any instance or static member is used. The custom
			// property tables are shared by every instance.
			SetupCustomPropertyHashtables();
		}
#region Library-Specific Code
		/// <summary>
		/// Rules are keyed by field name. The key is also the name used for the field error and the
		/// PropertyChanged event, so it must match a property name exactly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
#endregion Library-Specific Code
		/// <summary> Initializes a new instance of the <see cref="InspectionEntity"/> class.</summary>
		public InspectionEntity() : base("InspectionEntity")
		{
			// A new entity with fresh fields and no validator.
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="InspectionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionEntity(IEntityFields2 fields) : base("InspectionEntity")
		{
			// The given fields are used as they are; a null value falls back to fresh fields in
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="InspectionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InspectionEntity</param>
		public InspectionEntity(IValidator validator) : base("InspectionEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="InspectionEntity"/> class.</summary>
		/// <param name="vstId">PK value for Inspection which data should be fetched into this Inspection object</param>
		public InspectionEntity(System.String vstId) : base("InspectionEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set on the fields, not fetched. The entity stays new until a fetch
			// fills it, and the key is set after initialization so the init hooks see an empty
			// entity.
			this.VstId = vstId;
		}
		/// <summary>Initializes a new instance of the <see cref="InspectionEntity"/> class.</summary>
		/// <param name="vstId">PK value for Inspection which data should be fetched into this Inspection object</param>
		/// <param name="validator">The custom validator object for this InspectionEntity</param>
		public InspectionEntity(System.String vstId, IValidator validator) : base("InspectionEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the key-only constructor, but with a validator attached before the key is
			// set.
			this.VstId = vstId;
		}

		/// <summary> Protected constructor, for (UN)SERIALIZATION.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary starts empty after deserialization; rules are not part of the
			// serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related entities are not written to the SerializationInfo by
			// GetObjectData, so they must not be read here either; both sides must test the same
			// setting.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The findings collection comes back null when it was empty or the entity was
				// marked for deletion at serialization time. The property getter recreates it when
				// needed.
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Event handlers are not serialized, so each restored related entity must be
					// re-subscribed. Without this, saving the related entity would no longer
					// notify this one.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_inspectionAttributeLookupReportStatus = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookupReportStatus", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookupReportStatus!=null)
				{
					_inspectionAttributeLookupReportStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_inspectionTemplate = (InspectionTemplateEntity)info.GetValue("_inspectionTemplate", typeof(InspectionTemplateEntity));
				if(_inspectionTemplate!=null)
				{
					_inspectionTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_vpqRiskRating = (VpqRiskRatingEntity)info.GetValue("_vpqRiskRating", typeof(VpqRiskRatingEntity));
				if(_vpqRiskRating!=null)
				{
					_vpqRiskRating.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_userDetailInspector = (UserDetailEntity)info.GetValue("_userDetailInspector", typeof(UserDetailEntity));
				if(_userDetailInspector!=null)
				{
					_userDetailInspector.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					_inspectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_posactivitytype = (PosactivitytypeEntity)info.GetValue("_posactivitytype", typeof(PosactivitytypeEntity));
				if(_posactivitytype!=null)
				{
					_posactivitytype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(_cloudDocument!=null)
				{
					_cloudDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_findingAction = (FindingActionEntity)info.GetValue("_findingAction", typeof(FindingActionEntity));
				if(_findingAction!=null)
				{
					_findingAction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_ocimfUploadLog = (OcimfUploadLogEntity)info.GetValue("_ocimfUploadLog", typeof(OcimfUploadLogEntity));
				if(_ocimfUploadLog!=null)
				{
					_ocimfUploadLog.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_toPort = (PortEntity)info.GetValue("_toPort", typeof(PortEntity));
				if(_toPort!=null)
				{
					_toPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_vesVisitDoc = (VesVisitDocEntity)info.GetValue("_vesVisitDoc", typeof(VesVisitDocEntity));
				if(_vesVisitDoc!=null)
				{
					_vesVisitDoc.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after every related member is restored so the base can fix up references
				// among them; calling it earlier would see null members.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key value changed directly. The related entity loaded for the old value is
			// detached so the navigator and the key never disagree.
			switch((InspectionFieldIndex)fieldIndex)
			{
				case InspectionFieldIndex.CmpId:
					// true, false: notify the related side, but leave the foreign key field alone
					// because the caller just set it.
					DesetupSyncCompany(true, false);
					break;
				case InspectionFieldIndex.CrwIdInspector:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case InspectionFieldIndex.CrwIdTpInspector:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case InspectionFieldIndex.IalIdCargoType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionFieldIndex.IalIdReportStatus:
					DesetupSyncInspectionAttributeLookupReportStatus(true, false);
					break;
				case InspectionFieldIndex.PlaId:
					DesetupSyncPosactivitytype(true, false);
					break;
				case InspectionFieldIndex.RitIdRiskRating:
					DesetupSyncVpqRiskRating(true, false);
					break;
				case InspectionFieldIndex.TplId:
					DesetupSyncInspectionTemplate(true, false);
					break;
				case InspectionFieldIndex.UsrIdInspector:
					// UsrIdInspector backs two relations, UserDetailInspector and VesselUser, so
					// both must be detached when it changes.
					DesetupSyncUserDetailInspector(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case InspectionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case InspectionFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				case InspectionFieldIndex.VstDepId:
					DesetupSyncDepartment(true, false);
					break;
				case InspectionFieldIndex.VstPrtId:
					DesetupSyncPort(true, false);
					break;
				case InspectionFieldIndex.VstToPortId:
					DesetupSyncToPort(true, false);
					break;
				case InspectionFieldIndex.VstUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					// Fields with no relation are handled by the base.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by prefetch logic with the property name as the key. These names must match
			// the names in GetRelationsForField and MemberNames.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookupReportStatus":
					this.InspectionAttributeLookupReportStatus = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplate":
					this.InspectionTemplate = (InspectionTemplateEntity)entity;
					break;
				case "VpqRiskRating":
					this.VpqRiskRating = (VpqRiskRatingEntity)entity;
					break;
				case "UserDetailInspector":
					this.UserDetailInspector = (UserDetailEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				case "Posactivitytype":
					this.Posactivitytype = (PosactivitytypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "InspectionFindings":
					// InspectionFindings is a collection, so prefetched entities are added one by
					// one instead of replacing the member.
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				case "CloudDocument":
					this.CloudDocument = (CloudDocumentEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "FindingAction":
					this.FindingAction = (FindingActionEntity)entity;
					break;
				case "OcimfUploadLog":
					this.OcimfUploadLog = (OcimfUploadLogEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "ToPort":
					this.ToPort = (PortEntity)entity;
					break;
				case "VesVisitDoc":
					this.VesVisitDoc = (VesVisitDocEntity)entity;
					break;
				default:
					// Unknown names go to the hook so partial classes can handle extra relations.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used by mechanisms; don't use this directly. Is public to support certain data-binding scenarios.</summary>
		/// <remarks>Used by mechanisms; don't use this directly.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related entity or entities of this entity, related to this entity using fieldName. If the related entity is an 1:1 relation, it will return that single entity, otherwise it returns a list of 1:n related entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static method so instance and static callers get the same
			// relations.
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity with a particular fieldname. Used by mechanisms; don't use this directly. Is public to support certain data-binding scenarios.</summary>
		/// <remarks>Used by mechanisms; don't use this directly.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity related to this entity using fieldName. If empty, the collection will be empty.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdInspector);
					break;
				case "InspectionAttributeLookup":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdCargoType);
					break;
				case "InspectionAttributeLookupReportStatus":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdReportStatus);
					break;
				case "InspectionTemplate":
					toReturn.Add(Relations.InspectionTemplateEntityUsingTplId);
					break;
				case "VpqRiskRating":
					toReturn.Add(Relations.VpqRiskRatingEntityUsingRitIdRiskRating);
					break;
				case "UserDetailInspector":
					toReturn.Add(Relations.UserDetailEntityUsingUsrIdInspector);
					break;
				case "InspectionType":
					toReturn.Add(Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "Posactivitytype":
					toReturn.Add(Relations.PosactivitytypeEntityUsingPlaId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					// VesselUser and UserDetailInspector both join on UsrIdInspector; only the
					// target table differs.
					toReturn.Add(Relations.VesselUserEntityUsingUsrIdInspector);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTpInspector);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingVstId);
					break;
				case "CloudDocument":
					// CloudDocument is matched on its FkMatchedId against this entity's key, so
					// the foreign key sits on the document side.
					toReturn.Add(Relations.CloudDocumentEntityUsingFkMatchedId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingVstDepId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingVstUpdatedBy);
					break;
				case "FindingAction":
					toReturn.Add(Relations.FindingActionEntityUsingVstId);
					break;
				case "OcimfUploadLog":
					toReturn.Add(Relations.OcimfUploadLogEntityUsingVstId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingVstPrtId);
					break;
				case "ToPort":
					toReturn.Add(Relations.PortEntityUsingVstToPortId);
					break;
				case "VesVisitDoc":
					toReturn.Add(Relations.VesVisitDocEntityUsingVstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified has a pk in this entity. </summary>
		/// <returns>True if the relation is mapped on a pk field in this entity, false otherwise.</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero, so the null case always defers to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity/entities mapped by this entity using the field mapping specified. This method is used for entities, which fields are mapped onto
		/// a field in a related entity (many-to-one or one-to-one (1:1 only when entity has no PK fields)). </summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Sets up the in-memory link for a relation whose field maps onto the related entity;
			// the names must match those in SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookupReportStatus":
					SetupSyncInspectionAttributeLookupReportStatus(relatedEntity);
					break;
				case "InspectionTemplate":
					SetupSyncInspectionTemplate(relatedEntity);
					break;
				case "VpqRiskRating":
					SetupSyncVpqRiskRating(relatedEntity);
					break;
				case "UserDetailInspector":
					SetupSyncUserDetailInspector(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				case "Posactivitytype":
					SetupSyncPosactivitytype(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "InspectionFindings":
					// For the collection relation the entity is simply added; single relations go
					// through the sync setup, which also handles the foreign key.
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "FindingAction":
					SetupSyncFindingAction(relatedEntity);
					break;
				case "OcimfUploadLog":
					SetupSyncOcimfUploadLog(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "ToPort":
					SetupSyncToPort(relatedEntity);
					break;
				case "VesVisitDoc":
					SetupSyncVesVisitDoc(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity mapped by this entity using the field mapping specified. This method is used for entities, which fields are mapped onto
		/// a field in a related entity (many-to-one or one-to-one (1:1 only when entity has no PK fields)). </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// false, true: the related side started this call, so it is not signalled back, and
			// the foreign key is reset.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookupReportStatus":
					DesetupSyncInspectionAttributeLookupReportStatus(false, true);
					break;
				case "InspectionTemplate":
					DesetupSyncInspectionTemplate(false, true);
					break;
				case "VpqRiskRating":
					DesetupSyncVpqRiskRating(false, true);
					break;
				case "UserDetailInspector":
					DesetupSyncUserDetailInspector(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				case "Posactivitytype":
					DesetupSyncPosactivitytype(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "InspectionFindings":
					// Removal from the collection; the signal flag decides whether the removed
					// finding is told to drop its link to this inspection.
					this.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "FindingAction":
					DesetupSyncFindingAction(false, true);
					break;
				case "OcimfUploadLog":
					DesetupSyncOcimfUploadLog(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "ToPort":
					DesetupSyncToPort(false, true);
					break;
				case "VesVisitDoc":
					DesetupSyncVesVisitDoc(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities referenced by foreign keys in this entity.</summary>
		/// <returns>List with referenced entities by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// "Depending" entities here are the ones whose foreign key holds this entity's VstId.
			// The persistence logic uses this list to save them after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}
			if(_findingAction!=null)
			{
				toReturn.Add(_findingAction);
			}
			if(_ocimfUploadLog!=null)
			{
				toReturn.Add(_ocimfUploadLog);
			}
			if(_vesVisitDoc!=null)
			{
				toReturn.Add(_vesVisitDoc);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity by foreign keys in those entities.</summary>
		/// <returns>List with referencing entities by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Entities this inspection points to through its own foreign keys. The persistence
			// logic saves them before this entity so their keys exist first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}

			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}

			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}

			if(_inspectionAttributeLookupReportStatus!=null)
			{
				toReturn.Add(_inspectionAttributeLookupReportStatus);
			}

			if(_inspectionTemplate!=null)
			{
				toReturn.Add(_inspectionTemplate);
			}

			if(_vpqRiskRating!=null)
			{
				toReturn.Add(_vpqRiskRating);
			}

			if(_userDetailInspector!=null)
			{
				toReturn.Add(_userDetailInspector);
			}

			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
			}

			if(_posactivitytype!=null)
			{
				toReturn.Add(_posactivitytype);
			}

			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}

			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_toPort!=null)
			{
				toReturn.Add(_toPort);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection when it is null, so this list never
			// holds null.
			toReturn.Add(this.InspectionFindings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Findings are written only when the collection exists, is non-empty and the
				// entity is not marked for deletion; otherwise null is written and the constructor
				// gets null back.
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				// A deleted entity serializes no related entities, so the graph does not carry
				// rows about to be removed.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionAttributeLookupReportStatus", (!this.MarkedForDeletion?_inspectionAttributeLookupReportStatus:null));
				info.AddValue("_inspectionTemplate", (!this.MarkedForDeletion?_inspectionTemplate:null));
				info.AddValue("_vpqRiskRating", (!this.MarkedForDeletion?_vpqRiskRating:null));
				info.AddValue("_userDetailInspector", (!this.MarkedForDeletion?_userDetailInspector:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
				info.AddValue("_posactivitytype", (!this.MarkedForDeletion?_posactivitytype:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_findingAction", (!this.MarkedForDeletion?_findingAction:null));
				info.AddValue("_ocimfUploadLog", (!this.MarkedForDeletion?_ocimfUploadLog:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_toPort", (!this.MarkedForDeletion?_toPort:null));
				info.AddValue("_vesVisitDoc", (!this.MarkedForDeletion?_vesVisitDoc:null));
			}
			// The base serializes the fields and state; it runs in both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VstDepId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVstDepId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Uses the current value, so an unsaved change to VstDepId is what the filter tests.
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VstDepId == this.Fields.GetCurrentValue((int)InspectionFieldIndex.VstDepId));
			return filter;
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VstPrtId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVstPrtId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VstPrtId == this.Fields.GetCurrentValue((int)InspectionFieldIndex.VstPrtId));
			return filter;
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VstToPortId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVstToPortId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VstToPortId == this.Fields.GetCurrentValue((int)InspectionFieldIndex.VstToPortId));
			return filter;
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VstUpdatedBy .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVstUpdatedBy()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VstUpdatedBy == this.Fields.GetCurrentValue((int)InspectionFieldIndex.VstUpdatedBy));
			return filter;
		}

		/// <summary>Gets all relation objects of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new InspectionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionFinding' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current VstId; a null key gives a filter comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.VstId, null, ComparisonOperator.Equal, this.VstId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwIdInspector));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdCargoType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookupReportStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdReportStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VpqRiskRating' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVpqRiskRating()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VpqRiskRatingFields.RitId, null, ComparisonOperator.Equal, this.RitIdRiskRating));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailInspector()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdInspector));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Posactivitytype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosactivitytype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosactivitytypeFields.PlaId, null, ComparisonOperator.Equal, this.PlaId));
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

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdInspector));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTpInspector));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CloudDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.FkMatchedId, null, ComparisonOperator.Equal, this.VstId));
			// The document is found through its FkMatchedId equal to this inspection's VstId.
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Department' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.VstDepId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.VstUpdatedBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FindingAction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFindingAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FindingActionFields.VstId, null, ComparisonOperator.Equal, this.VstId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OcimfUploadLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOcimfUploadLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OcimfUploadLogFields.VstId, null, ComparisonOperator.Equal, this.VstId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.VstPrtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoToPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.VstToPortId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesVisitDoc' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesVisitDoc()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesVisitDocFields.VstId, null, ComparisonOperator.Equal, this.VstId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the same factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory));
		}

		/// <summary>Adds the objects in member collections to the queue specified: i.e. used by persist logic</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base enqueues first. GetFromMemberEntityCollectionsQueue must dequeue in the
			// same order or collections land in the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspectionFindings);
		}


		/// <summary>Gets the member entity collections queue from the queue specified: i.e. used by fetch logic</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Mirrors the enqueue order above; the cast fails if that order changes.
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has datacontainers or collections which aren't empty.</summary>
		/// <returns>true if the entity has any datacontainers with data, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection exists, even if it is empty.
			toReturn |= _inspectionFindings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity member entity collections queue. Queue is used by persistence framework to save data.</summary>
		/// <param name="collectionsQueue">The queue to add collections to which are to be saved recursively</param>
		/// <param name="requiredQueue">The queue to add collections to which have to be saved after the entity itself is saved</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, in member order; a false flag enqueues null so
			// positions still line up with the required queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with the DataContainers (EntityCollections) currently set</summary>
		/// <returns>Dictionary with EntityCollections, key is the name of the EntityCollection</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are member names; null values mean the member is not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionAttributeLookupReportStatus", _inspectionAttributeLookupReportStatus);
			toReturn.Add("InspectionTemplate", _inspectionTemplate);
			toReturn.Add("VpqRiskRating", _vpqRiskRating);
			toReturn.Add("UserDetailInspector", _userDetailInspector);
			toReturn.Add("InspectionType", _inspectionType);
			toReturn.Add("Posactivitytype", _posactivitytype);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("Department", _department);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("FindingAction", _findingAction);
			toReturn.Add("OcimfUploadLog", _ocimfUploadLog);
			toReturn.Add("Port", _port);
			toReturn.Add("ToPort", _toPort);
			toReturn.Add("VesVisitDoc", _vesVisitDoc);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook so the hook can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: hook, fields, validator, members, hook. Fields must exist before
			// validator and member setup read them.
			OnInitializing();
			// Passing no fields gives a fresh set as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "Inspections" string names the reverse navigator on the related entity; it must
			// match that entity's property name.
			PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.CmpId });
			// Cleared after the base call, which still needs the old reference to unhook its
			// events.
			_company = null;
		}
	
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reference comparison. Setting the same instance again does nothing, so its foreign
			// key is not reset and no events fire.
			if(_company==relatedEntity)
			{
				return;
			}
		
			// The old related entity is detached first, signalled and with the foreign key reset,
			// before the new one is hooked; otherwise it would keep listening to this entity.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			// The true argument marks this as the side holding the foreign key, so the key is
			// synced from the related entity's primary key.
			PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _company</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No properties are handled yet; the switch is a place to react to changes on the
			// related entity.
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CrewPersonalDetailEntityUsingCrwIdInspectorStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.CrwIdInspector } );
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CrewPersonalDetailEntityUsingCrwIdInspectorStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _crewPersonalDetail</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler(OnInspectionAttributeLookupPropertyChanged), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionAttributeLookupEntityUsingIalIdCargoTypeStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.IalIdCargoType } );
			_inspectionAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup==relatedEntity)
			{
				return;
			}
		
			DesetupSyncInspectionAttributeLookup(true, true);
			_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler(OnInspectionAttributeLookupPropertyChanged), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionAttributeLookupEntityUsingIalIdCargoTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _inspectionAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnInspectionAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionAttributeLookupReportStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookupReportStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_inspectionAttributeLookupReportStatus, new PropertyChangedEventHandler(OnInspectionAttributeLookupReportStatusPropertyChanged), "InspectionAttributeLookupReportStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionAttributeLookupEntityUsingIalIdReportStatusStatic, true, signalRelatedEntity, "InspectionsReportStatus", resetFKFields, new int[] { (int)InspectionFieldIndex.IalIdReportStatus } );
			_inspectionAttributeLookupReportStatus = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionAttributeLookupReportStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookupReportStatus(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookupReportStatus==relatedEntity)
			{
				return;
			}
		
			DesetupSyncInspectionAttributeLookupReportStatus(true, true);
			_inspectionAttributeLookupReportStatus = (InspectionAttributeLookupEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_inspectionAttributeLookupReportStatus, new PropertyChangedEventHandler(OnInspectionAttributeLookupReportStatusPropertyChanged), "InspectionAttributeLookupReportStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionAttributeLookupEntityUsingIalIdReportStatusStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _inspectionAttributeLookupReportStatus</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnInspectionAttributeLookupReportStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_inspectionTemplate, new PropertyChangedEventHandler(OnInspectionTemplatePropertyChanged), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionTemplateEntityUsingTplIdStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.TplId } );
			_inspectionTemplate = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplate(IEntityCore relatedEntity)
		{
			if(_inspectionTemplate==relatedEntity)
			{
				return;
			}
		
			DesetupSyncInspectionTemplate(true, true);
			_inspectionTemplate = (InspectionTemplateEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_inspectionTemplate, new PropertyChangedEventHandler(OnInspectionTemplatePropertyChanged), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionTemplateEntityUsingTplIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _inspectionTemplate</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnInspectionTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vpqRiskRating</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVpqRiskRating(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vpqRiskRating, new PropertyChangedEventHandler(OnVpqRiskRatingPropertyChanged), "VpqRiskRating", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VpqRiskRatingEntityUsingRitIdRiskRatingStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.RitIdRiskRating } );
			_vpqRiskRating = null;
		}
	
		/// <summary>setups the sync logic for member _vpqRiskRating</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVpqRiskRating(IEntityCore relatedEntity)
		{
			if(_vpqRiskRating==relatedEntity)
			{
				return;
			}
		
			DesetupSyncVpqRiskRating(true, true);
			_vpqRiskRating = (VpqRiskRatingEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_vpqRiskRating, new PropertyChangedEventHandler(OnVpqRiskRatingPropertyChanged), "VpqRiskRating", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VpqRiskRatingEntityUsingRitIdRiskRatingStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _vpqRiskRating</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnVpqRiskRatingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailInspector</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailInspector(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name differs here ("InspectionInspector") because UserDetail
			// is related twice, once for the inspector and once through VstUpdatedBy.
			PerformDesetupSyncRelatedEntity(_userDetailInspector, new PropertyChangedEventHandler(OnUserDetailInspectorPropertyChanged), "UserDetailInspector", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.UserDetailEntityUsingUsrIdInspectorStatic, true, signalRelatedEntity, "InspectionInspector", resetFKFields, new int[] { (int)InspectionFieldIndex.UsrIdInspector } );
			_userDetailInspector = null;
		}
	
		/// <summary>setups the sync logic for member _userDetailInspector</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailInspector(IEntityCore relatedEntity)
		{
			if(_userDetailInspector==relatedEntity)
			{
				return;
			}
		
			DesetupSyncUserDetailInspector(true, true);
			_userDetailInspector = (UserDetailEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_userDetailInspector, new PropertyChangedEventHandler(OnUserDetailInspectorPropertyChanged), "UserDetailInspector", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.UserDetailEntityUsingUsrIdInspectorStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _userDetailInspector</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnUserDetailInspectorPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler(OnInspectionTypePropertyChanged), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.VrpId } );
			_inspectionType = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			if(_inspectionType==relatedEntity)
			{
				return;
			}
		
			DesetupSyncInspectionType(true, true);
			_inspectionType = (InspectionTypeEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler(OnInspectionTypePropertyChanged), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _inspectionType</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnInspectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _posactivitytype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosactivitytype(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_posactivitytype, new PropertyChangedEventHandler(OnPosactivitytypePropertyChanged), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PosactivitytypeEntityUsingPlaIdStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.PlaId } );
			_posactivitytype = null;
		}
	
		/// <summary>setups the sync logic for member _posactivitytype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosactivitytype(IEntityCore relatedEntity)
		{
			if(_posactivitytype==relatedEntity)
			{
				return;
			}
		
			DesetupSyncPosactivitytype(true, true);
			_posactivitytype = (PosactivitytypeEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_posactivitytype, new PropertyChangedEventHandler(OnPosactivitytypePropertyChanged), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PosactivitytypeEntityUsingPlaIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _posactivitytype</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnPosactivitytypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _vessel</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resetting foreign keys here clears UsrIdInspector, which also breaks the
			// UserDetailInspector link that shares that field.
			PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesselUserEntityUsingUsrIdInspectorStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.UsrIdInspector } );
			_vesselUser = null;
		}
	
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}
		
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesselUserEntityUsingUsrIdInspectorStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _vesselUser</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpInspectorStatic, true, signalRelatedEntity, "Inspections", resetFKFields, new int[] { (int)InspectionFieldIndex.CrwIdTpInspector } );
			_crewPersonalDetailsTemp = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp==relatedEntity)
			{
				return;
			}
		
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpInspectorStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _crewPersonalDetailsTemp</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// false, then false for the key reset: the foreign key is on the document side and
			// points at this entity's VstId, so this entity's key is never reset.
			PerformDesetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, signalRelatedEntity, "Inspection", false, new int[] { (int)InspectionFieldIndex.VstId } );
			_cloudDocument = null;
		}
	
		/// <summary>setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			if(_cloudDocument==relatedEntity)
			{
				return;
			}
		
			// The true reset flag has no effect on this entity's fields because the detach call
			// fixes the reset to false.
			DesetupSyncCloudDocument(true, true);
			_cloudDocument = (CloudDocumentEntity)relatedEntity;
			// false marks this entity as the primary key side, so no field of this entity is
			// synced from the document.
			PerformSetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _cloudDocument</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCloudDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.DepartmentEntityUsingVstDepIdStatic, true, signalRelatedEntity, "Inspection", resetFKFields, new int[] { (int)InspectionFieldIndex.VstDepId } );
			_department = null;
		}
	
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department==relatedEntity)
			{
				return;
			}
		
			DesetupSyncDepartment(true, true);
			_department = (DepartmentEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.DepartmentEntityUsingVstDepIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _department</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.UserDetailEntityUsingVstUpdatedByStatic, true, signalRelatedEntity, "Inspection", resetFKFields, new int[] { (int)InspectionFieldIndex.VstUpdatedBy } );
			_userDetail = null;
		}
	
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
		
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.UserDetailEntityUsingVstUpdatedByStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _userDetail</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _findingAction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFindingAction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as CloudDocument: FindingAction holds the key pointing at VstId.
			PerformDesetupSyncRelatedEntity(_findingAction, new PropertyChangedEventHandler(OnFindingActionPropertyChanged), "FindingAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.FindingActionEntityUsingVstIdStatic, false, signalRelatedEntity, "Inspection", false, new int[] { (int)InspectionFieldIndex.VstId } );
			_findingAction = null;
		}
	
		/// <summary>setups the sync logic for member _findingAction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFindingAction(IEntityCore relatedEntity)
		{
			if(_findingAction==relatedEntity)
			{
				return;
			}
		
			DesetupSyncFindingAction(true, true);
			_findingAction = (FindingActionEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_findingAction, new PropertyChangedEventHandler(OnFindingActionPropertyChanged), "FindingAction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.FindingActionEntityUsingVstIdStatic, false, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _findingAction</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnFindingActionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ocimfUploadLog</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOcimfUploadLog(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_ocimfUploadLog, new PropertyChangedEventHandler(OnOcimfUploadLogPropertyChanged), "OcimfUploadLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.OcimfUploadLogEntityUsingVstIdStatic, false, signalRelatedEntity, "Inspection", false, new int[] { (int)InspectionFieldIndex.VstId } );
			_ocimfUploadLog = null;
		}
	
		/// <summary>setups the sync logic for member _ocimfUploadLog</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOcimfUploadLog(IEntityCore relatedEntity)
		{
			if(_ocimfUploadLog==relatedEntity)
			{
				return;
			}
		
			DesetupSyncOcimfUploadLog(true, true);
			_ocimfUploadLog = (OcimfUploadLogEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_ocimfUploadLog, new PropertyChangedEventHandler(OnOcimfUploadLogPropertyChanged), "OcimfUploadLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.OcimfUploadLogEntityUsingVstIdStatic, false, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _ocimfUploadLog</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnOcimfUploadLogPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PortEntityUsingVstPrtIdStatic, true, signalRelatedEntity, "Inspection", resetFKFields, new int[] { (int)InspectionFieldIndex.VstPrtId } );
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
			PerformSetupSyncRelatedEntity(_port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PortEntityUsingVstPrtIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _port</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _toPort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncToPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Inspection1" is the reverse navigator on Port for the to-port relation; it
			// separates this from the from-port relation named "Inspection".
			PerformDesetupSyncRelatedEntity(_toPort, new PropertyChangedEventHandler(OnToPortPropertyChanged), "ToPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PortEntityUsingVstToPortIdStatic, true, signalRelatedEntity, "Inspection1", resetFKFields, new int[] { (int)InspectionFieldIndex.VstToPortId } );
			_toPort = null;
		}
	
		/// <summary>setups the sync logic for member _toPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncToPort(IEntityCore relatedEntity)
		{
			if(_toPort==relatedEntity)
			{
				return;
			}
		
			DesetupSyncToPort(true, true);
			_toPort = (PortEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_toPort, new PropertyChangedEventHandler(OnToPortPropertyChanged), "ToPort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.PortEntityUsingVstToPortIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _toPort</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnToPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesVisitDoc</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesVisitDoc(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_vesVisitDoc, new PropertyChangedEventHandler(OnVesVisitDocPropertyChanged), "VesVisitDoc", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesVisitDocEntityUsingVstIdStatic, false, signalRelatedEntity, "Inspection", false, new int[] { (int)InspectionFieldIndex.VstId } );
			_vesVisitDoc = null;
		}
	
		/// <summary>setups the sync logic for member _vesVisitDoc</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesVisitDoc(IEntityCore relatedEntity)
		{
			if(_vesVisitDoc==relatedEntity)
			{
				return;
			}
		
			DesetupSyncVesVisitDoc(true, true);
			_vesVisitDoc = (VesVisitDocEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_vesVisitDoc, new PropertyChangedEventHandler(OnVesVisitDocPropertyChanged), "VesVisitDoc", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionRelations.VesVisitDocEntityUsingVstIdStatic, false, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _vesVisitDoc</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnVesVisitDocPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{

				default:
					break;
			}
		}


		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.InspectionRelations Relations
		{
			// A new relations object on every access; cache it in hot loops.
			get	{ return new RelationClasses.InspectionRelations(); }
		}

		/// <summary>Gets a collection of custom properties (NOT system)</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field InspectionFindings</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name;
			// an unknown name would throw here.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field Company</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field CrewPersonalDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field InspectionAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionAttributeLookupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field InspectionAttributeLookupReportStatus</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookupReportStatus
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionAttributeLookupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookupReportStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookupReportStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field InspectionTemplate</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplate
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field VpqRiskRating</summary>
		public static IPrefetchPathElement2 PrefetchPathVpqRiskRating
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqRiskRatingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VpqRiskRatingEntityFactory)))), (IEntityRelation)GetRelationsForField("VpqRiskRating")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingEntity, 0, null, null, null, null, "VpqRiskRating", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field UserDetailInspector</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailInspector
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetailInspector")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailInspector", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field InspectionType</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field Posactivitytype</summary>
		public static IPrefetchPathElement2 PrefetchPathPosactivitytype
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosactivitytypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosactivitytypeEntityFactory)))), (IEntityRelation)GetRelationsForField("Posactivitytype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, 0, null, null, null, null, "Posactivitytype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field VesselUser</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselUserEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field CrewPersonalDetailsTemp</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field CloudDocument</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			// Declared one-to-one with the document holding the key, so a prefetch fills the
			// single CloudDocument member.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudDocumentEntityFactory)))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field Department</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory)))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field UserDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field FindingAction</summary>
		public static IPrefetchPathElement2 PrefetchPathFindingAction
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FindingActionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FindingActionEntityFactory)))), (IEntityRelation)GetRelationsForField("FindingAction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FindingActionEntity, 0, null, null, null, null, "FindingAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field OcimfUploadLog</summary>
		public static IPrefetchPathElement2 PrefetchPathOcimfUploadLog
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OcimfUploadLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OcimfUploadLogEntityFactory)))), (IEntityRelation)GetRelationsForField("OcimfUploadLog")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcimfUploadLogEntity, 0, null, null, null, null, "OcimfUploadLog", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field Port</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory)))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field ToPort</summary>
		public static IPrefetchPathElement2 PrefetchPathToPort
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory)))), (IEntityRelation)GetRelationsForField("ToPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "ToPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the field VesVisitDoc</summary>
		public static IPrefetchPathElement2 PrefetchPathVesVisitDoc
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesVisitDocEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesVisitDocEntityFactory)))), (IEntityRelation)GetRelationsForField("VesVisitDoc")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitDocEntity, 0, null, null, null, null, "VesVisitDoc", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Static tables are shared by every instance of this type.
			get { return CustomProperties; }
		}

		/// <summary>Gets a collection of custom properties (NOT system, NOT entity, but on fields)</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The App Id This record belongs to.  This is to ensure that it is possible to integrity check at the app that the correct DB has been provided in case of a rapid app change</summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.AppId, true); }
			set	{ SetValue((int)InspectionFieldIndex.AppId, value); }
		}

		/// <summary>Company Table PrimaryKey For Company Name</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.CmpId, true); }
			set	{ SetValue((int)InspectionFieldIndex.CmpId, value); }
		}

		/// <summary>ID from CrewList table</summary>
		public virtual System.String CrwIdInspector
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.CrwIdInspector, true); }
			set	{ SetValue((int)InspectionFieldIndex.CrwIdInspector, value); }
		}

		/// <summary>ID from Temporary CrewList table</summary>
		public virtual System.String CrwIdTpInspector
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.CrwIdTpInspector, true); }
			set	{ SetValue((int)InspectionFieldIndex.CrwIdTpInspector, value); }
		}

		/// <summary>Cargo Type</summary>
		public virtual System.String IalIdCargoType
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.IalIdCargoType, true); }
			set	{ SetValue((int)InspectionFieldIndex.IalIdCargoType, value); }
		}

		/// <summary>Detained Status</summary>
		public virtual System.String IalIdDetentionStatus
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.IalIdDetentionStatus, true); }
			set	{ SetValue((int)InspectionFieldIndex.IalIdDetentionStatus, value); }
		}

		/// <summary>Report Status</summary>
		public virtual System.String IalIdReportStatus
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.IalIdReportStatus, true); }
			set	{ SetValue((int)InspectionFieldIndex.IalIdReportStatus, value); }
		}

		/// <summary>ISPSActivityType</summary>
		public virtual System.String PlaId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.PlaId, true); }
			set	{ SetValue((int)InspectionFieldIndex.PlaId, value); }
		}

		/// <summary>Riskrating</summary>
		public virtual System.String RitIdRiskRating
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.RitIdRiskRating, true); }
			set	{ SetValue((int)InspectionFieldIndex.RitIdRiskRating, value); }
		}

		/// <summary>Row guid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionFieldIndex.Rowguid, value); }
		}

		/// <summary>Template</summary>
		public virtual System.String TplId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.TplId, true); }
			set	{ SetValue((int)InspectionFieldIndex.TplId, value); }
		}

		/// <summary>userIdInspector</summary>
		public virtual System.String UsrIdInspector
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.UsrIdInspector, true); }
			set	{ SetValue((int)InspectionFieldIndex.UsrIdInspector, value); }
		}

		/// <summary>Vessel Table PrimaryKey For Vessel Name</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VesId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VesId, value); }
		}

		/// <summary>Inspection type</summary>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VrpId, value); }
		}

		/// <summary> (formerly Inspection PK)</summary>
		public virtual System.String VstCntId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstCntId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstCntId, value); }
		}

		/// <summary>Date Closed</summary>
		public virtual System.Nullable<System.DateTime> VstDateClosed
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstDateClosed, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstDateClosed, value); }
		}

		/// <summary>Default</summary>
		public virtual System.Nullable<System.Int16> VstDef
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)InspectionFieldIndex.VstDef, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstDef, value); }
		}

		/// <summary>Flag to identify whether the record is logically deleted or not</summary>
		public virtual System.Nullable<System.Boolean> VstDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionFieldIndex.VstDeleted, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstDeleted, value); }
		}

		/// <summary> </summary>
		public virtual System.String VstDepId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstDepId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstDepId, value); }
		}

		/// <summary>Detained</summary>
		public virtual System.Nullable<System.Byte> VstDetained
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)InspectionFieldIndex.VstDetained, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstDetained, value); }
		}

		/// <summary>Detained days</summary>
		public virtual System.Nullable<System.Single> VstDetainedDays
		{
			get { return (System.Nullable<System.Single>)GetValue((int)InspectionFieldIndex.VstDetainedDays, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstDetainedDays, value); }
		}

		/// <summary>Executive Summary</summary>
		public virtual System.String VstExecutiveSummary
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstExecutiveSummary, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstExecutiveSummary, value); }
		}

		/// <summary>Inspection Fromdate</summary>
		public virtual System.Nullable<System.DateTime> VstFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstFrom, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstFrom, value); }
		}

		/// <summary>Primary Key</summary>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstId, value); }
		}

		/// <summary>CrewListTemp Forename</summary>
		public virtual System.String VstInspectorForename
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstInspectorForename, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstInspectorForename, value); }
		}

		/// <summary>CrewListTemp Surname</summary>
		public virtual System.String VstInspectorSurname
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstInspectorSurname, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstInspectorSurname, value); }
		}

		/// <summary>CrewListTemp Title</summary>
		public virtual System.String VstInspectorTitle
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstInspectorTitle, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstInspectorTitle, value); }
		}

		/// <summary>Inspector Name</summary>
		public virtual System.String VstInspName
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstInspName, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstInspName, value); }
		}

		/// <summary>Next Visit due Date</summary>
		public virtual System.Nullable<System.DateTime> VstNextVisDue
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstNextVisDue, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstNextVisDue, value); }
		}

		/// <summary>1 = Observations, 0 = not</summary>
		public virtual System.Nullable<System.Int16> VstObs
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)InspectionFieldIndex.VstObs, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstObs, value); }
		}

		/// <summary>inspection Originater</summary>
		public virtual System.String VstOriginator
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstOriginator, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstOriginator, value); }
		}

		/// <summary>Port Table PrimaryKey for PortName</summary>
		public virtual System.String VstPrtId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstPrtId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstPrtId, value); }
		}

		/// <summary>PSC Cic</summary>
		public virtual System.Nullable<System.Boolean> VstPscCic
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionFieldIndex.VstPscCic, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstPscCic, value); }
		}

		/// <summary>DEPRECATED (DO NOT USE)</summary>
		public virtual System.String VstPscType
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstPscType, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstPscType, value); }
		}

		/// <summary>Recommendations</summary>
		public virtual System.Nullable<System.Int16> VstRec
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)InspectionFieldIndex.VstRec, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstRec, value); }
		}

		/// <summary> </summary>
		public virtual System.Nullable<System.Byte> VstRefAcc
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)InspectionFieldIndex.VstRefAcc, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstRefAcc, value); }
		}

		/// <summary>Report Issue Date</summary>
		public virtual System.Nullable<System.DateTime> VstRepIss
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstRepIss, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstRepIss, value); }
		}

		/// <summary>Report</summary>
		public virtual System.String VstReport
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstReport, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstReport, value); }
		}

		/// <summary>O = Office, V= Vessel</summary>
		public virtual System.String VstReportEditableBy
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstReportEditableBy, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstReportEditableBy, value); }
		}

		/// <summary>Inspection Report required</summary>
		public virtual System.Byte VstRepReq
		{
			get { return (System.Byte)GetValue((int)InspectionFieldIndex.VstRepReq, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstRepReq, value); }
		}

		/// <summary>Risk rating</summary>
		public virtual System.String VstRiskrating
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstRiskrating, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstRiskrating, value); }
		}

		/// <summary>Inspection ToDate</summary>
		public virtual System.Nullable<System.DateTime> VstTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstTo, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstTo, value); }
		}

		/// <summary>to Port Table PrimaryKey For PortName</summary>
		public virtual System.String VstToPortId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstToPortId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstToPortId, value); }
		}

		/// <summary>Updated By</summary>
		public virtual System.String VstUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstUpdatedBy, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstUpdatedBy, value); }
		}

		/// <summary>Updated On</summary>
		public virtual System.Nullable<System.DateTime> VstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionFieldIndex.VstUpdatedOn, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstUpdatedOn, value); }
		}

		/// <summary> </summary>
		public virtual System.String VstUserId
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstUserId, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstUserId, value); }
		}

		/// <summary>Concurrency Field</summary>
		public virtual System.Nullable<System.Int32> VstVersionNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)InspectionFieldIndex.VstVersionNo, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstVersionNo, value); }
		}

		/// <summary> 0=none, 1=100%, 2=75%, 3=50%, 4=25%, 5=10% </summary>
		public virtual System.Nullable<System.Int32> VstVesRating
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)InspectionFieldIndex.VstVesRating, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstVesRating, value); }
		}

		/// <summary>Deficiency - likelyhood of detention</summary>
		public virtual System.Nullable<System.Single> VstVesRating2
		{
			get { return (System.Nullable<System.Single>)GetValue((int)InspectionFieldIndex.VstVesRating2, false); }
			set	{ SetValue((int)InspectionFieldIndex.VstVesRating2, value); }
		}

		/// <summary>Location of inspection</summary>
		public virtual System.String VstWhere
		{
			get { return (System.String)GetValue((int)InspectionFieldIndex.VstWhere, true); }
			set	{ SetValue((int)InspectionFieldIndex.VstWhere, value); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionFindingEntity' which has to be handled physically since theend result of the relation is an entity collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			// Created on first access and kept, so after any read the member is not null. That
			// also makes HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<InspectionFindingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory>("Inspection", true, false, ref _inspectionFindings);	}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the navigator logic is skipped, because the related entity
			// may not be fully restored yet; the link is wired directly.
			set { if(IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "Company", _company, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get { return _inspectionAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncInspectionAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "InspectionAttributeLookup", _inspectionAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookupReportStatus
		{
			get { return _inspectionAttributeLookupReportStatus; }
			set { if(IsDeserializing) { SetupSyncInspectionAttributeLookupReportStatus(value); } else { SetSingleRelatedEntityNavigator(value, "InspectionsReportStatus", "InspectionAttributeLookupReportStatus", _inspectionAttributeLookupReportStatus, true); } }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateEntity InspectionTemplate
		{
			get { return _inspectionTemplate; }
			set { if(IsDeserializing) { SetupSyncInspectionTemplate(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "InspectionTemplate", _inspectionTemplate, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VpqRiskRatingEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VpqRiskRatingEntity VpqRiskRating
		{
			get { return _vpqRiskRating; }
			set { if(IsDeserializing) { SetupSyncVpqRiskRating(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "VpqRiskRating", _vpqRiskRating, true); } }
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetailInspector
		{
			get { return _userDetailInspector; }
			set { if(IsDeserializing) { SetupSyncUserDetailInspector(value); } else { SetSingleRelatedEntityNavigator(value, "InspectionInspector", "UserDetailInspector", _userDetailInspector, true); } }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTypeEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set { if(IsDeserializing) { SetupSyncInspectionType(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "InspectionType", _inspectionType, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PosactivitytypeEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosactivitytypeEntity Posactivitytype
		{
			get { return _posactivitytype; }
			set { if(IsDeserializing) { SetupSyncPosactivitytype(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "Posactivitytype", _posactivitytype, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "Vessel", _vessel, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(IsDeserializing) { SetupSyncVesselUser(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "VesselUser", _vesselUser, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetailsTemp(value); } else { SetSingleRelatedEntityNavigator(value, "Inspections", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CloudDocumentEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get { return _cloudDocument; }
			// Deserialization also asks the related entity to link back through its "Inspection"
			// navigator, because the direct sync alone sets only this side.
			set	{ if(IsDeserializing) { SetupSyncCloudDocument(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						// Noted before detaching because the detach clears the member.
						// PropertyChanged fires only when there was a previous value.
						bool	previousValue = (_cloudDocument != null);
						// true, true: the related entity is told, and the detach flags decide the
						// key reset.
						DesetupSyncCloudDocument(true, true);
						if(previousValue)
						{
							OnPropertyChanged("CloudDocument");
						}
					}
					else
					{
						// Reference comparison; assigning the same instance is a no-op.
						if(_cloudDocument!=value)
						{
							// The related side is linked first, then this side. The order lets the
							// related entity's own setter run before this member points at it.
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncCloudDocument(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set	{ if(IsDeserializing) { SetupSyncDepartment(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_department != null);
						// Clearing the department also resets VstDepId, since this entity holds
						// that key.
						DesetupSyncDepartment(true, true);
						if(previousValue)
						{
							OnPropertyChanged("Department");
						}
					}
					else
					{
						if(_department!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncDepartment(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set	{ if(IsDeserializing) { SetupSyncUserDetail(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_userDetail != null);
						DesetupSyncUserDetail(true, true);
						if(previousValue)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncUserDetail(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'FindingActionEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FindingActionEntity FindingAction
		{
			get { return _findingAction; }
			set	{ if(IsDeserializing) { SetupSyncFindingAction(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_findingAction != null);
						DesetupSyncFindingAction(true, true);
						if(previousValue)
						{
							OnPropertyChanged("FindingAction");
						}
					}
					else
					{
						if(_findingAction!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncFindingAction(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'OcimfUploadLogEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OcimfUploadLogEntity OcimfUploadLog
		{
			get { return _ocimfUploadLog; }
			set	{ if(IsDeserializing) { SetupSyncOcimfUploadLog(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_ocimfUploadLog != null);
						DesetupSyncOcimfUploadLog(true, true);
						if(previousValue)
						{
							OnPropertyChanged("OcimfUploadLog");
						}
					}
					else
					{
						if(_ocimfUploadLog!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncOcimfUploadLog(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set	{ if(IsDeserializing) { SetupSyncPort(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_port != null);
						DesetupSyncPort(true, true);
						if(previousValue)
						{
							OnPropertyChanged("Port");
						}
					}
					else
					{
						if(_port!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncPort(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity ToPort
		{
			get { return _toPort; }
			// ToPort uses "Inspection1" for the back link so it does not collide with Port's
			// "Inspection".
			set	{ if(IsDeserializing) { SetupSyncToPort(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection1"); } else {
					if(value==null)
					{
						bool	previousValue = (_toPort != null);
						DesetupSyncToPort(true, true);
						if(previousValue)
						{
							OnPropertyChanged("ToPort");
						}
					}
					else
					{
						if(_toPort!=value)
						{
							// Must use "Inspection1"; "Inspection" would link the port's from-port
							// navigator instead.
							value.SetRelatedEntity(this, "Inspection1");
							SetupSyncToPort(value);
						}
					}
				} }
		}

		/// <summary> Gets / sets related entity of type 'VesVisitDocEntity' which has to be handled physically since the relation is a many to one or one to one relation.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesVisitDocEntity VesVisitDoc
		{
			get { return _vesVisitDoc; }
			set	{ if(IsDeserializing) { SetupSyncVesVisitDoc(value); this.CallSetRelatedEntityDuringDeserialization(value, "Inspection"); } else {
					if(value==null)
					{
						bool	previousValue = (_vesVisitDoc != null);
						DesetupSyncVesVisitDoc(true, true);
						if(previousValue)
						{
							OnPropertyChanged("VesVisitDoc");
						}
					}
					else
					{
						if(_vesVisitDoc!=value)
						{
							value.SetRelatedEntity(this, "Inspection");
							SetupSyncVesVisitDoc(value);
						}
					}
				} }
		}




		/// <summary>Gets the inheritance hierarchy type for this entity. Used by DataAccessAdapter to determine in an inheritance hierarchy which entity to persist.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of an inheritance hierarchy, so the adapter always persists this type
			// alone.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is subtype. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> The type value of this entity, as defined in the EntityType enum.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity; }
		}

		/// <summary>Called when initialization has finished. This can be used to start custom post-initialization routines from within partial classes.</summary>
		protected override void OnInitialized()
		{
			// Kept as a hook for partial classes; it must still call the base.
			base.OnInitialized();
		}



		/// <summary> Event which is raised when the validity of the entity is changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> The validation needs to be done on save regardless in IDataErrorInfo data holders. Previously, when the entity was still valid, no Save attempt was made unless it was new.</summary>
		public bool IsValidEntity
		{
			get 
			{
				return _isValid;
			}
			set 
			{
				// The event fires only on an actual change, so setting the same validity twice
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice; a handler removed between the check and the call
					// on another thread would make the call fail. This code assumes
					// single-threaded use.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty); 
					}
				}
			}
		}



		/// <summary>
		/// Carries out the validation over this instance using the rules
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. Every failing rule records its error; a passing rule
			// does not clear an error recorded earlier, so errors from a previous run stay until
			// something else clears them.
			foreach(var rule in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the field is fine.
				var result = rule.Value();
				
				if(!string.IsNullOrEmpty(result))
				{
					// The false argument is passed as the third flag to the base error setter;
					// this method only adds errors, it never removes them.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key); // this ensures that the UI triggers and can see the DataErrorInfo
				}
			}

			// A null error map counts as valid. Validity comes from all recorded field errors,
			// including ones set through SetRelatedEntityFieldError, not only from the rules run
			// here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#region Library-Specific Save Logic

		/// <summary>
		/// Stamps audit columns by field-name suffix, not by a fixed list, so any field ending in
		/// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is written. On this entity that
		/// matches VstUpdatedBy and VstUpdatedOn; no field here ends in a "Created" suffix, so
		/// those branches find nothing unless the field set grows.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator on every save, so a
			// container must be configured before any save of this entity.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var field in this.Fields.GetFieldNames())
			{
				// Created-by and created-on values are written only while the entity is new, so an
				// update never overwrites the original creator or creation time.
				if(this.IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the "By" field keeps whatever value
						// it already had. It is not cleared, so a stale user id can remain.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Readers comparing these
						// stamps with UTC values must convert.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated-by and updated-on are stamped on every save, new or not. So VstUpdatedBy
				// changes to the saving user, which also moves the UserDetail relation because
				// that relation is keyed on VstUpdatedBy.
				if(field.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// Every save, even one that fails validation below, writes a fresh timestamp into
				// the in-memory field first.
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save keeps whatever audit values the caller set. This is needed for
		/// imports or replays that must preserve the original stamps.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///Set Audit fields like : CretedBy,CretedOn,UpdatedBy,UpdatedOn
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work is done before audit stamping and validation
			// see the fields.
			base.OnBeforeEntitySave();

			// Audit stamping comes before validation, so rules that check the audit fields see the
			// stamped values rather than the caller's.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation comes before key generation, so an invalid new entity throws without
			// drawing a key from the generator.
			if (!ValidateThis())
			{
				// Builds one line per field error. For example, two errors "A" and "B" give the
				// text "...errors - " followed by a new line, then a new line and "A", then a new
				// line and "B".
				var errorMessage = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false
				// only if the base reports errors another way; the null check keeps the message
				// build from throwing in that case.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var message in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(message.Value);
					}
				}
				// Throwing here aborts the save, and the adapter's transaction handling decides
				// what is rolled back. The entity carried on the exception lets callers find which
				// entity failed.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// Keys are generated only for new entities. An existing entity keeps its key even when
			// that key is null.
			if(this.IsNew)
			{
				// set the primary key if it is required and not set AND it is supported by the primary key generator
				if(this.PrimaryKeyFields.Count == 1)
				{
					// Only a single string key column qualifies, so composite keys and non-string
					// keys are never generated here.
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already set is kept. Only a null key is filled; an
						// empty string counts as set.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether this key follows its
							// standard format. When it declines, the key stays null and the insert
							// proceeds with a null key.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								// The key is written after validation, so validation rules never
								// see the generated value.
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		#endregion

        #region Library-Specific Support Code

		/// <summary>
		/// Sets the validation on the related entity mapped inline, which are read-only control fields
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code put an error on an inline related field. Such an error also makes
			// ValidateThis, and so the save, fail.
			SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged makes bound UI re-read IDataErrorInfo for this field;
			// without it the error would not show.
			OnPropertyChanged(fieldname); // this ensures that the UI triggers and can see the DataErrorInfo
		}

        #endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdInspector", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTpInspector", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdCargoType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdDetentionStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdReportStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitIdRiskRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdInspector", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstCntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDateClosed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDetained", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstDetainedDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstExecutiveSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstInspectorForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstInspectorSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstInspectorTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstInspName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstNextVisDue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstObs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstPrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstPscCic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstPscType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstRec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstRefAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstRepIss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstReportEditableBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstRepReq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstRiskrating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstToPortId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstVersionNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstVesRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstVesRating2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstWhere", fieldHashtable);
		}
		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names used in SetRelatedEntityProperty,
			/// GetRelationsForField and the prefetch paths.
			/// </summary>
			public static readonly string Company = "Company";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			public static readonly string InspectionAttributeLookupReportStatus = "InspectionAttributeLookupReportStatus";
			public static readonly string InspectionTemplate = "InspectionTemplate";
			public static readonly string VpqRiskRating = "VpqRiskRating";
			public static readonly string UserDetailInspector = "UserDetailInspector";
			public static readonly string InspectionType = "InspectionType";
			public static readonly string Posactivitytype = "Posactivitytype";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselUser = "VesselUser";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			public static readonly string InspectionFindings = "InspectionFindings";
			public static readonly string CloudDocument = "CloudDocument";
			public static readonly string Department = "Department";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string FindingAction = "FindingAction";
			public static readonly string OcimfUploadLog = "OcimfUploadLog";
			public static readonly string Port = "Port";
			public static readonly string ToPort = "ToPort";
			public static readonly string VesVisitDoc = "VesVisitDoc";
		}
	}
}
