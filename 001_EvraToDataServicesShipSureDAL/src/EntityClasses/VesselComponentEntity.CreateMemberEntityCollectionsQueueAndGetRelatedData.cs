/*
 * Supplies the VesselComponent entity with the relation plumbing an LLBLGen Pro adapter entity
 * needs. It builds the entity's 31 member collections from a queue of flags, exposes every
 * relation field by name, and registers empty custom-property tables for 20 fields. It also wires
 * and unwires the three single-entity references: a department, a hierarchy template and a parent
 * component. The collection queue and the name-to-field dictionary list the many-side relations in
 * the same order, so the two must be edited together. Each SetupSync method first tears down the
 * current link through its DesetupSync partner, then stores the new entity and registers it with
 * the base class. InitClassEmpty fixes the start-up order, and the static properties at the end
 * hand out a new relations object or prefetch path element on every read.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselComponent'.<br/><br/></summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		/// <summary>CQS:: This need to be duplicate with same logic in entity collection, any change need to be done in both side.
		/// If new property/field adding, default need to be NULL. hence only those field/property will get serialized which contains user data.
		/// </summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base call runs first, so any flags it dequeues for its own collections are
			// consumed before the 31 flags below. requiredQueue is read strictly front to back, so
			// moving these lines around would hand each flag to the wrong collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line dequeues exactly one flag and enqueues exactly one item: either a new,
			// empty typed collection built from the cached factory, or null. collectionsQueue
			// therefore grows by 31 items whatever the flags say. For example, flags true then
			// false for the first two lines give a CatalogueSystemArea collection followed by null
			// for DefectWorkOrders. Queue.Dequeue throws InvalidOperationException when
			// requiredQueue is empty, so the caller must supply a flag for every line.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSystemAreaEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabMetypeMapingEntityFactory))) : null);
			// This line and the next both build collections of HotelDefectAutoAssignOfficeEntity,
			// but they fill two separate queue slots. These line up with the
			// HotelDefectAutoAssignOffices and HotelDefectAutoAssignOffices1 entries in
			// GetRelatedData, and dropping either slot would shift every later flag by one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))) : null);
			// Two slots of HotelDefectAutoAssignVesselEntity again, lining up with the
			// HotelDefectAutoAssignVessels and HotelDefectAutoAssignVessels_ entries, so both
			// lines are needed to keep the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateSectionEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeComponentMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionSystemAreaMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionSystemAreaMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HierarchyExplorerMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HierarchyExplorerMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMComponentHierarchyCountEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMComponentHierarchyCountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMComponentRotationSystemAreaEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMComponentRotationSystemAreaEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmSystemAreaRelationEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmSystemAreaRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryComponentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryJobEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryReportFormEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryReportFormEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryTypeToPpmvesComponentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VeshierarchyStructureModuleMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VeshierarchyStructureModuleMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesmetypeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesmetypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))) : null);
			// A collection of this same entity type sits at the position where ChildComponents
			// appears in GetRelatedData's order. It is the many side that pairs with the
			// ParentComponent reference synced further down.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentCountEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentCountEntityFactory))) : null);
			// Last slot. If the caller queued more flags than the base call and these 31 lines
			// consume, the extra flags stay in requiredQueue untouched by this method.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))) : null);
		}


		/// <summary> Gets all related data objects, based on the relations this entity has. Only retrieves the data if the data isn't available already. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Builds a new dictionary on each call that maps every relation name to its backing
			// field as it currently stands. The code only reads fields and fetches nothing, so a
			// member that is unset goes in as a null value rather than being left out.
			var toReturn = new Dictionary<string, object>();
			// Dictionary.Add throws ArgumentException on a repeated key, so each name here must
			// stay unique. The three single-entity references come first, followed by the 31
			// collections in the order used by CreateMemberEntityCollectionsQueue.
			toReturn.Add("Department", _department);
			toReturn.Add("PPMHierarchyTemplate", _pPMHierarchyTemplate);
			toReturn.Add("ParentComponent", _parentComponent);
			toReturn.Add("CatalogueSystemAreas", _catalogueSystemAreas);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("ElbTabMetypeMapings", _elbTabMetypeMapings);
			toReturn.Add("HotelDefectAutoAssignOffices", _hotelDefectAutoAssignOffices);
			// The trailing 1 keeps this key distinct from HotelDefectAutoAssignOffices, even
			// though both fields hold the same entity type.
			toReturn.Add("HotelDefectAutoAssignOffices1", _hotelDefectAutoAssignOffices1);
			toReturn.Add("HotelDefectAutoAssignVessels", _hotelDefectAutoAssignVessels);
			// The trailing underscore likewise keeps this key apart from
			// HotelDefectAutoAssignVessels.
			toReturn.Add("HotelDefectAutoAssignVessels_", _hotelDefectAutoAssignVessels_);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("InspectionTemplateSections", _inspectionTemplateSections);
			toReturn.Add("InspectionTypeComponentMappings", _inspectionTypeComponentMappings);
			toReturn.Add("QuestionSystemAreaMappings", _questionSystemAreaMappings);
			toReturn.Add("VesInspectionSections", _vesInspectionSections);
			toReturn.Add("JsaJobDetails", _jsaJobDetails);
			toReturn.Add("HierarchyExplorerMappings", _hierarchyExplorerMappings);
			toReturn.Add("PPMComponentHierarchyCounts", _pPMComponentHierarchyCounts);
			toReturn.Add("PPMComponentRotationSystemAreas", _pPMComponentRotationSystemAreas);
			toReturn.Add("Ppmjobs", _ppmjobs);
			toReturn.Add("PpmSystemAreaRelations", _ppmSystemAreaRelations);
			toReturn.Add("PMSLibraryComponents", _pMSLibraryComponents);
			toReturn.Add("PMSLibraryJobs", _pMSLibraryJobs);
			toReturn.Add("PMSLibraryReportForms", _pMSLibraryReportForms);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("PtomCategoryTypeToPpmvesComponents", _ptomCategoryTypeToPpmvesComponents);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			toReturn.Add("VeshierarchyStructureModuleMappings", _veshierarchyStructureModuleMappings);
			toReturn.Add("Vesmetypes", _vesmetypes);
			toReturn.Add("Vesparticulars", _vesparticulars);
			toReturn.Add("VesPerformances", _vesPerformances);
			// The self-referencing collection is published as ChildComponents, the same name
			// DesetupSyncParentComponent passes as the reverse side of ParentComponent.
			toReturn.Add("ChildComponents", _childComponents);
			toReturn.Add("VesselComponentCounts", _vesselComponentCounts);
			toReturn.Add("VesselPerformanceTrials", _vesselPerformanceTrials);
			// The values are references to the entity's own collection and entity objects, so
			// changes made to those objects afterwards are visible through the returned
			// dictionary.
			return toReturn;
		}

		/// <summary> Performs the entity initialization. This method is used for all constructors.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything it sets is already
			// in place when OnInitClassMembersComplete runs.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static tables are replaced outright rather than merged, so a repeated call
			// discards any entries added earlier. No type-level custom property is added here,
			// which leaves _customProperties empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One variable is reused, but a new dictionary is created before each Add, so every
			// field name gets its own empty table. Adding one shared instance instead would make
			// an entry added for one field show up under all of them. Twenty field names are
			// registered, and Add throws if a name is repeated.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcApplicableForDualMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcCanAddComponent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcConsiderForConsumptionRateCalculation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcIsDefectCocApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcMarcusCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcNumberFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcParentComponentRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing a newly created delegate still matches the earlier subscription, because
			// delegates with the same target and method compare equal. The reverse member name
			// VesselComponents and the DepId field index tell the base which relation to unwind,
			// and which foreign key to clear when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "VesselComponents", resetFKFields, new int[] { (int)VesselComponentFieldIndex.DepId } );		
			// The field is cleared only after the base call, so the base still receives the old
			// department it has to detach from.
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the department that is already linked
			// does nothing: no events are unhooked and no foreign key is reset.
			if(_department!=relatedEntity)
			{		
				// The old department is detached with both flags true, signalling it and resetting
				// DepId, before the new one is stored. The call runs even when no department was
				// linked, leaving the base to deal with a null entity.
				DesetupSyncDepartment(true, true);
				// This is a hard cast: an IEntityCore that is not a DepartmentEntity throws
				// InvalidCastException, while null passes through as null.
				_department = (DepartmentEntity)relatedEntity;
				// The new department is registered with the same relation, property name and
				// change handler that the desetup call uses, so a later DesetupSyncDepartment can
				// find and remove exactly this link.
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property value changes on _department and performs necessary actions.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property name has a case, so every change on the linked department falls to
			// default and is ignored. The handler still gives the setup and desetup calls a
			// delegate to subscribe and remove.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pPMHierarchyTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMHierarchyTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unwinds the link the same way as for the department, except that the foreign
			// key cleared on reset is VctId and the reverse collection name is VesselComponents on
			// the template side.
			base.PerformDesetupSyncRelatedEntity( _pPMHierarchyTemplate, new PropertyChangedEventHandler( OnPPMHierarchyTemplatePropertyChanged ), "PPMHierarchyTemplate", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.PPMHierarchyTemplateEntityUsingVctIdStatic, true, signalRelatedEntity, "VesselComponents", resetFKFields, new int[] { (int)VesselComponentFieldIndex.VctId } );		
			_pPMHierarchyTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _pPMHierarchyTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMHierarchyTemplate(IEntityCore relatedEntity)
		{
			// Same identity check as for the department: re-linking the template that is already
			// current is a no-op.
			if(_pPMHierarchyTemplate!=relatedEntity)
			{		
				// The previous template is signalled and VctId is reset before the new reference
				// replaces it.
				DesetupSyncPPMHierarchyTemplate(true, true);
				// A hard cast to PPMHierarchyTemplateEntity, so any other entity type throws
				// InvalidCastException.
				_pPMHierarchyTemplate = (PPMHierarchyTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pPMHierarchyTemplate, new PropertyChangedEventHandler( OnPPMHierarchyTemplatePropertyChanged ), "PPMHierarchyTemplate", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.PPMHierarchyTemplateEntityUsingVctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property value changes on _pPMHierarchyTemplate and performs necessary actions.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPPMHierarchyTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The switch is empty, as with the department, so template property changes trigger
			// nothing here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _parentComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParentComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The parent comes from the same entity type, so the reverse member on the old parent
			// is ChildComponents. The relation's name mentions PgrId and PvcParentId, but only the
			// PvcParentId index is passed for reset, so PgrId keeps its value when the parent is
			// detached.
			base.PerformDesetupSyncRelatedEntity( _parentComponent, new PropertyChangedEventHandler( OnParentComponentPropertyChanged ), "ParentComponent", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.VesselComponentEntityUsingPgrIdPvcParentIdStatic, true, signalRelatedEntity, "ChildComponents", resetFKFields, new int[] { (int)VesselComponentFieldIndex.PvcParentId } );		
			_parentComponent = null;
		}
		
		/// <summary>setups the sync logic for member _parentComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParentComponent(IEntityCore relatedEntity)
		{
			// Re-linking the parent that is already current is a no-op, so no unhook or
			// foreign-key reset happens.
			if(_parentComponent!=relatedEntity)
			{		
				// The old parent is detached and signalled, and PvcParentId is reset, before the
				// new parent is stored.
				DesetupSyncParentComponent(true, true);
				// The cast target is this class itself, because parent and child are both
				// VesselComponent entities.
				_parentComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _parentComponent, new PropertyChangedEventHandler( OnParentComponentPropertyChanged ), "ParentComponent", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentRelations.VesselComponentEntityUsingPgrIdPvcParentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property value changes on _parentComponent and performs necessary actions.</summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnParentComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Parent property changes are ignored, since the switch only has a default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselComponentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The initializing hook runs before Fields and Validator are assigned, while
			// OnInitialized runs last, after member initialization has finished.
			OnInitializing();
			// A null fields argument falls back to CreateFields, so callers can pass null to get
			// the default field set.
			this.Fields = fields ?? CreateFields();
			// The validator is stored exactly as given, and null is accepted here.
			this.Validator = validator;
			// Member initialization, and with it dependency injection, comes after Fields and
			// Validator are set.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations of the VesselComponentEntity as a IRelationCollection. This relation collection is meant for merging purposes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselComponentRelations Relations
		{
			// Each read returns a new VesselComponentRelations object, so two reads never return
			// the same instance.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselComponentRelations(); }
		}

		/// <summary>Gets the custom properties valid for the type. They can be used in custom code inside the generated entity classes.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			// Every caller gets the same static dictionary that SetupCustomPropertyHashtables
			// assigns. The new modifier hides the inherited member of the same name.
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogueSystemAreaEntity' for this entity.</summary>	
		public static IPrefetchPathElement2 PrefetchPathCatalogueSystemAreas
		{
			get	
			{ 
				// Each read builds a new element around an empty CatalogueSystemArea collection
				// and the first relation that GetRelationsForField returns for
				// CatalogueSystemAreas. The element is declared one-to-many from
				// VesselComponentEntity to CatalogueSystemAreaEntity, under the same name used as
				// a key in GetRelatedData.
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSystemAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSystemAreaEntityFactory))),  GetRelationsForField("CatalogueSystemAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSystemAreaEntity, 0, null, null, null, null, "CatalogueSystemAreas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);				
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderEntity' for this entity.</summary>	
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get	
			{ 
				// DefectWorkOrders is built the same way. Because every read returns a new
				// element, changes made to one path element do not carry over to the next read of
				// this property.
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))),  GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);				
			}
		}
		#endregion
	}
}
