/*
 * Models one vessel component row as an LLBLGen Pro entity. It holds one collection field for each
 * related entity set and three single references: a department, a hierarchy template and a parent
 * component. The parent link and the child-component collection both use this same type, so
 * components can form a tree. Every public constructor calls InitClassEmpty first, and the
 * key-taking ones then set PgrId. The serialization constructor rebuilds the related members and
 * reattaches save handlers. The overrides route foreign-key changes and name-based relation setup
 * to the matching member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselComponent'.<br/><br/>
	/// </summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		/// <summary>
		/// Each collection holds the entities of one relation. SetRelatedEntityProperty fills them
		/// through the same-named public properties. The serialization constructor restores them
		/// from the SerializationInfo under keys equal to these field names.
		/// </summary>
		private EntityCollection<CatalogueSystemAreaEntity> _catalogueSystemAreas;
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EntityCollection<ElbTabMetypeMapingEntity> _elbTabMetypeMapings;
		private EntityCollection<HotelDefectAutoAssignOfficeEntity> _hotelDefectAutoAssignOffices;
		/// <summary>
		/// This collection has the same element type as the one above but is a separate relation.
		/// The two are told apart only by name: "HotelDefectAutoAssignOffices1" is routed here in
		/// SetRelatedEntityProperty, so a rename must be made in both places.
		/// </summary>
		private EntityCollection<HotelDefectAutoAssignOfficeEntity> _hotelDefectAutoAssignOffices1;
		private EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels;
		/// <summary>
		/// This is a second relation to HotelDefectAutoAssignVesselEntity, kept apart from the
		/// previous field by its trailing underscore. The relation name
		/// "HotelDefectAutoAssignVessels_" and the serialization key include that underscore too.
		/// </summary>
		private EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels_;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections;
		private EntityCollection<InspectionTypeComponentMappingEntity> _inspectionTypeComponentMappings;
		private EntityCollection<QuestionSystemAreaMappingEntity> _questionSystemAreaMappings;
		private EntityCollection<VesInspectionSectionEntity> _vesInspectionSections;
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		private EntityCollection<HierarchyExplorerMappingEntity> _hierarchyExplorerMappings;
		private EntityCollection<PPMComponentHierarchyCountEntity> _pPMComponentHierarchyCounts;
		private EntityCollection<PPMComponentRotationSystemAreaEntity> _pPMComponentRotationSystemAreas;
		private EntityCollection<PpmjobEntity> _ppmjobs;
		private EntityCollection<PpmSystemAreaRelationEntity> _ppmSystemAreaRelations;
		private EntityCollection<PMSLibraryComponentEntity> _pMSLibraryComponents;
		private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
		private EntityCollection<PMSLibraryReportFormEntity> _pMSLibraryReportForms;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> _ptomCategoryTypeToPpmvesComponents;
		private EntityCollection<InspectionFindingEntity> _inspectionFindings;
		private EntityCollection<VeshierarchyStructureModuleMappingEntity> _veshierarchyStructureModuleMappings;
		private EntityCollection<VesmetypeEntity> _vesmetypes;
		private EntityCollection<VesparticularEntity> _vesparticulars;
		private EntityCollection<VesPerformanceEntity> _vesPerformances;
		/// <summary>
		/// These are components of this same type that belong under this instance. Together with
		/// _parentComponent they let a graph of components be walked in both directions.
		/// </summary>
		private EntityCollection<VesselComponentEntity> _childComponents;
		private EntityCollection<VesselComponentCountEntity> _vesselComponentCounts;
		private EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials;
		/// <summary>
		/// Each of these three single references is tied to one foreign-key field: DepId, VctId and
		/// PvcParentId, as mapped in PerformDesyncSetupFKFieldChange. On deserialization each
		/// non-null one gets OnEntityAfterSave attached.
		/// </summary>
		private DepartmentEntity _department;
		private PPMHierarchyTemplateEntity _pPMHierarchyTemplate;
		private VesselComponentEntity _parentComponent;
		/// <summary>
		/// Both dictionaries are static, so all instances share them. The static constructor fills
		/// them once through SetupCustomPropertyHashtables.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Specifies the current validation state of the entity.</summary>
		private bool _isValid;
		/// <summary>
		/// These rules are keyed by string, and each one returns a string when invoked. The field
		/// is readonly, so it can only be assigned in an initializer or a constructor, which is why
		/// the serialization constructor assigns it directly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Runs once per AppDomain, before the first instance is created or a static member is
		/// used, so the shared custom-property tables exist before any entity reads them.
		/// </summary>
		static VesselComponentEntity()
		{
            SetupCustomPropertyHashtables();
        }

		/// <summary> Initializes a new instance of the <see cref="VesselComponentEntity"/> class.</summary>
		public VesselComponentEntity():base("VesselComponentEntity")
		{
			// No validator and no prepared fields are given, so InitClassEmpty gets null for both.
			InitClassEmpty(null, null);
		}

        /// <summary> Initializes a new instance of the <see cref="VesselComponentEntity"/> class.</summary>
        public VesselComponentEntity(IEntityFields2 fields):base("VesselComponentEntity")
		{
			// The caller's field set is handed to InitClassEmpty in place of null, with no
			// validator.
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="VesselComponentEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this VesselComponentEntity</param>
        public VesselComponentEntity(IValidator validator):base("VesselComponentEntity")
		{
			// Only the custom validator is supplied; the field set argument stays null.
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselComponentEntity"/> class.</summary>
		/// <param name="pgrId">PK value for VesselComponent which data should be fetched into this VesselComponent object</param>
		public VesselComponentEntity(System.String pgrId):base("VesselComponentEntity")
		{
			// Initialization comes before the key assignment, because PgrId is set on the entity's
			// field set after InitClassEmpty has run. This constructor itself performs no fetch;
			// it only sets the key value.
			InitClassEmpty(null, null);
			this.PgrId = pgrId;
		}

        /// <summary> Initializes a new instance of the <see cref="VesselComponentEntity"/> class.</summary>
        /// <param name="pgrId">PK value for VesselComponent which data should be fetched into this VesselComponent object</param>
        /// <param name="validator">The custom validator object for this VesselComponentEntity</param>
        public VesselComponentEntity(System.String pgrId, IValidator validator):base("VesselComponentEntity")
		{
			// This combines the validator constructor with the key constructor, in the same order:
			// initialize first, then assign PgrId.
			InitClassEmpty(validator, null);
			this.PgrId = pgrId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselComponentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized instance starts with an empty rule set, because no validation rules
			// are read from the SerializationInfo.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, none of the related collections or references are read here
			// and FixupDeserialization is not called; all of that happens only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each GetValue key must match the name under which the value was written, and the
				// cast must match the stored type. A renamed field whose key is not updated makes
				// GetValue fail for that entry.
				_catalogueSystemAreas = (EntityCollection<CatalogueSystemAreaEntity>)info.GetValue("_catalogueSystemAreas", typeof(EntityCollection<CatalogueSystemAreaEntity>));
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_elbTabMetypeMapings = (EntityCollection<ElbTabMetypeMapingEntity>)info.GetValue("_elbTabMetypeMapings", typeof(EntityCollection<ElbTabMetypeMapingEntity>));
				_hotelDefectAutoAssignOffices = (EntityCollection<HotelDefectAutoAssignOfficeEntity>)info.GetValue("_hotelDefectAutoAssignOffices", typeof(EntityCollection<HotelDefectAutoAssignOfficeEntity>));
				_hotelDefectAutoAssignOffices1 = (EntityCollection<HotelDefectAutoAssignOfficeEntity>)info.GetValue("_hotelDefectAutoAssignOffices1", typeof(EntityCollection<HotelDefectAutoAssignOfficeEntity>));
				_hotelDefectAutoAssignVessels = (EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels", typeof(EntityCollection<HotelDefectAutoAssignVesselEntity>));
				_hotelDefectAutoAssignVessels_ = (EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels_", typeof(EntityCollection<HotelDefectAutoAssignVesselEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections", typeof(EntityCollection<InspectionTemplateSectionEntity>));
				_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)info.GetValue("_inspectionTypeComponentMappings", typeof(EntityCollection<InspectionTypeComponentMappingEntity>));
				_questionSystemAreaMappings = (EntityCollection<QuestionSystemAreaMappingEntity>)info.GetValue("_questionSystemAreaMappings", typeof(EntityCollection<QuestionSystemAreaMappingEntity>));
				_vesInspectionSections = (EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EntityCollection<VesInspectionSectionEntity>));
				_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EntityCollection<JsaJobDetailEntity>));
				_hierarchyExplorerMappings = (EntityCollection<HierarchyExplorerMappingEntity>)info.GetValue("_hierarchyExplorerMappings", typeof(EntityCollection<HierarchyExplorerMappingEntity>));
				_pPMComponentHierarchyCounts = (EntityCollection<PPMComponentHierarchyCountEntity>)info.GetValue("_pPMComponentHierarchyCounts", typeof(EntityCollection<PPMComponentHierarchyCountEntity>));
				_pPMComponentRotationSystemAreas = (EntityCollection<PPMComponentRotationSystemAreaEntity>)info.GetValue("_pPMComponentRotationSystemAreas", typeof(EntityCollection<PPMComponentRotationSystemAreaEntity>));
				_ppmjobs = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EntityCollection<PpmjobEntity>));
				_ppmSystemAreaRelations = (EntityCollection<PpmSystemAreaRelationEntity>)info.GetValue("_ppmSystemAreaRelations", typeof(EntityCollection<PpmSystemAreaRelationEntity>));
				_pMSLibraryComponents = (EntityCollection<PMSLibraryComponentEntity>)info.GetValue("_pMSLibraryComponents", typeof(EntityCollection<PMSLibraryComponentEntity>));
				_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EntityCollection<PMSLibraryJobEntity>));
				_pMSLibraryReportForms = (EntityCollection<PMSLibraryReportFormEntity>)info.GetValue("_pMSLibraryReportForms", typeof(EntityCollection<PMSLibraryReportFormEntity>));
				_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_ptomCategoryTypeToPpmvesComponents = (EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>)info.GetValue("_ptomCategoryTypeToPpmvesComponents", typeof(EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>));
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));
				_veshierarchyStructureModuleMappings = (EntityCollection<VeshierarchyStructureModuleMappingEntity>)info.GetValue("_veshierarchyStructureModuleMappings", typeof(EntityCollection<VeshierarchyStructureModuleMappingEntity>));
				_vesmetypes = (EntityCollection<VesmetypeEntity>)info.GetValue("_vesmetypes", typeof(EntityCollection<VesmetypeEntity>));
				_vesparticulars = (EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EntityCollection<VesparticularEntity>));
				_vesPerformances = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EntityCollection<VesPerformanceEntity>));
				_childComponents = (EntityCollection<VesselComponentEntity>)info.GetValue("_childComponents", typeof(EntityCollection<VesselComponentEntity>));
				_vesselComponentCounts = (EntityCollection<VesselComponentCountEntity>)info.GetValue("_vesselComponentCounts", typeof(EntityCollection<VesselComponentCountEntity>));
				_vesselPerformanceTrials = (EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials", typeof(EntityCollection<VesselPerformanceTrialEntity>));
				// Single references can be null when no related entity was loaded, so each one is
				// null-checked before a handler is attached.
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					// Event subscriptions are restored here, not by reading them, so this
					// instance's OnEntityAfterSave is wired to the restored department's
					// AfterSave.
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMHierarchyTemplate = (PPMHierarchyTemplateEntity)info.GetValue("_pPMHierarchyTemplate", typeof(PPMHierarchyTemplateEntity));
				if(_pPMHierarchyTemplate!=null)
				{
					_pPMHierarchyTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This reads back an object of the same type as this class. Its own serialization
				// constructor runs by the same rules, including this branch.
				_parentComponent = (VesselComponentEntity)info.GetValue("_parentComponent", typeof(VesselComponentEntity));
				if(_parentComponent!=null)
				{
					_parentComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This call comes last, after every collection and reference has been assigned, so
				// the base class fixes up a fully restored object using the shared field-info
				// provider.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is de-synced, if it was already instantiated.
		/// The new related entity is then instantiated and relation is setup based on the new value in the field. </summary>
		/// <param name="fieldIndex">Fieldindex of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int index is cast to the field enum. Only the three foreign-key fields have
			// their own case. For example, a change to PvcParentId calls
			// DesetupSyncParentComponent(true, false), which detaches the already loaded parent.
			// Any other index, such as a non-key field, is passed to the base implementation
			// unchanged.
			switch((VesselComponentFieldIndex)fieldIndex)
			{
				// DepId is the key field behind the Department reference.
				case VesselComponentFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case VesselComponentFieldIndex.PvcParentId:
					DesetupSyncParentComponent(true, false);
					break;
				// VctId is the key field behind the PPMHierarchyTemplate reference.
				case VesselComponentFieldIndex.VctId:
					DesetupSyncPPMHierarchyTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This method will set the fields which are related to the datasource in the relation the object parameter is part of to the values
		/// of that of the object parameter.</summary>
		/// <param name="propertyName">Name of the referenced property in this entity which relation to setup, which is related to the entity passed.</param>
		/// <param name="entity">Entity to setup the relation with</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The switch matches on exact, case-sensitive property names. The first three cases
			// assign a single reference, which replaces any current one. The other cases add the
			// entity to a collection. Each cast throws InvalidCastException if the entity is of
			// another type; for example, passing a DepartmentEntity with "Ppmjobs" fails at the
			// cast.
			switch(propertyName)
			{
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "PPMHierarchyTemplate":
					this.PPMHierarchyTemplate = (PPMHierarchyTemplateEntity)entity;
					break;
				case "ParentComponent":
					// Setting ParentComponent goes through the property, not the field, so any
					// synchronization logic in the setter runs.
					this.ParentComponent = (VesselComponentEntity)entity;
					break;
				// From here on each case appends and never replaces. Calling the method twice with
				// the same name adds to the collection again rather than swapping its content.
				case "CatalogueSystemAreas":
					this.CatalogueSystemAreas.Add((CatalogueSystemAreaEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "ElbTabMetypeMapings":
					this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)entity);
					break;
				case "HotelDefectAutoAssignOffices":
					this.HotelDefectAutoAssignOffices.Add((HotelDefectAutoAssignOfficeEntity)entity);
					break;
				case "HotelDefectAutoAssignOffices1":
					this.HotelDefectAutoAssignOffices1.Add((HotelDefectAutoAssignOfficeEntity)entity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				case "HotelDefectAutoAssignVessels_":
					this.HotelDefectAutoAssignVessels_.Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)entity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)entity);
					break;
				case "QuestionSystemAreaMappings":
					this.QuestionSystemAreaMappings.Add((QuestionSystemAreaMappingEntity)entity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)entity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)entity);
					break;
				case "PPMComponentRotationSystemAreas":
					this.PPMComponentRotationSystemAreas.Add((PPMComponentRotationSystemAreaEntity)entity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "PpmSystemAreaRelations":
					this.PpmSystemAreaRelations.Add((PpmSystemAreaRelationEntity)entity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				case "PMSLibraryReportForms":
					this.PMSLibraryReportForms.Add((PMSLibraryReportFormEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					this.PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				case "VeshierarchyStructureModuleMappings":
					this.VeshierarchyStructureModuleMappings.Add((VeshierarchyStructureModuleMappingEntity)entity);
					break;
				case "Vesmetypes":
					this.Vesmetypes.Add((VesmetypeEntity)entity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				// A VesselComponentEntity passed under "ChildComponents" is added beneath this
				// instance. The same type under "ParentComponent" becomes its parent instead.
				case "ChildComponents":
					this.ChildComponents.Add((VesselComponentEntity)entity);
					break;
				case "VesselComponentCounts":
					this.VesselComponentCounts.Add((VesselComponentCountEntity)entity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)entity);
					break;
				// Any name not matched above is passed on unchanged to OnSetRelatedEntityProperty.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the related entities collection for the field with the passed in name, which entities can be related with this entity.</summary>
		/// <param name="fieldName">Name of the field to get the related entities for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The lookup is delegated to GetRelationsForField with the same field name; this
			// override adds no handling of its own.
			return GetRelationsForField(fieldName);
		}
	}
}
