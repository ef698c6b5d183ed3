using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselComponent'.<br/><br/></summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		/// <summary>Retrieves all related entities of type 'PMSLibraryScheduleTaskEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			// Each call builds a new bucket, so callers can add their own predicates or sorters
			// without changing the filter that other calls return. The PgrId value is read when
			// the method is called, so a later change to PgrId does not update a bucket built
			// earlier.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Related rows are found by PgrId, the same key that most one-to-many filters in this
			// class use.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'PTOMCategoryTypeToPpmvesComponentEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToPpmvesComponents()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMCategoryTypeToPpmvesComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'InspectionFindingEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VeshierarchyStructureModuleMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVeshierarchyStructureModuleMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VeshierarchyStructureModuleMappingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesmetypeEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesmetypes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesmetypeFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesparticularEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesPerformanceEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesselComponentEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChildComponents()
		{
			// Picks the children: rows whose PvcParentId equals this entity's PgrId.
			// GetRelationInfoParentComponent uses the same pair of fields in the other direction,
			// so mixing up the two directions swaps children and parent.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// A component with no children gives a filter that matches no rows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PvcParentId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesselComponentCountEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponentCounts()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentCountFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesselPerformanceTrialEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Same PgrId-based filter as the other one-to-many relations. The filter only selects
			// rows; the caller decides what to fetch and how to sort it.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'DepartmentEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			// This is a many-to-one relation, so the filter is keyed on this entity's DepId, not
			// on PgrId. If DepId changes, call this method again.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'PPMHierarchyTemplateEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMHierarchyTemplate()
		{
			// This is a many-to-one relation, so it is matched through VctId rather than PgrId.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PPMHierarchyTemplateFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}
	
		/// <summary>Retrieves all related entities of type 'VesselComponentEntity' using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to construct a custom filter or sorter on the property the related entities should be fetched by.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoParentComponent()
		{
			// Picks the parent: the row whose PgrId equals this entity's PvcParentId. At most one
			// row can match, as long as PgrId is unique.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PvcParentId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of the Entity this instance represents.</summary>
		/// <returns>An IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns the factory from EntityFactoryCache2 instead of creating one each time. The
			// same factory instance is used for every VesselComponentEntity.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections go into the queue first, and GetFromMemberEntityCollectionsQueue
			// dequeues the base ones first as well. Keep both overrides in the same order, or
			// every field after the change receives another relation's collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Every field is enqueued even when it is null, so each relation keeps a fixed slot.
			// Skipping nulls would shift every later slot by one.
			collectionsQueue.Enqueue(_catalogueSystemAreas);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_elbTabMetypeMapings);
			// This collection has the same type as _hotelDefectAutoAssignOffices. If the two were
			// swapped here but not in the dequeue method, the cast would still succeed and the two
			// relations would silently trade contents. The same holds for the two
			// _hotelDefectAutoAssignVessels fields.
			collectionsQueue.Enqueue(_hotelDefectAutoAssignOffices);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignOffices1);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignVessels);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignVessels_);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_inspectionTemplateSections);
			collectionsQueue.Enqueue(_inspectionTypeComponentMappings);
			collectionsQueue.Enqueue(_questionSystemAreaMappings);
			collectionsQueue.Enqueue(_vesInspectionSections);
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_hierarchyExplorerMappings);
			collectionsQueue.Enqueue(_pPMComponentHierarchyCounts);
			collectionsQueue.Enqueue(_pPMComponentRotationSystemAreas);
			collectionsQueue.Enqueue(_ppmjobs);
			collectionsQueue.Enqueue(_ppmSystemAreaRelations);
			collectionsQueue.Enqueue(_pMSLibraryComponents);
			collectionsQueue.Enqueue(_pMSLibraryJobs);
			collectionsQueue.Enqueue(_pMSLibraryReportForms);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_ptomCategoryTypeToPpmvesComponents);
			collectionsQueue.Enqueue(_inspectionFindings);
			collectionsQueue.Enqueue(_veshierarchyStructureModuleMappings);
			collectionsQueue.Enqueue(_vesmetypes);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesPerformances);
			collectionsQueue.Enqueue(_childComponents);
			collectionsQueue.Enqueue(_vesselComponentCounts);
			collectionsQueue.Enqueue(_vesselPerformanceTrials);
		}

		/// <summary>Gets the member entity collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Reads the queue in exactly the order AddToMemberEntityCollectionsQueue filled it. A
			// slot out of order either throws InvalidCastException, or assigns the wrong relation
			// without any error when the element types match.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A slot that was enqueued as null comes back as null, and the cast leaves it null, so
			// unloaded relations stay unloaded after deserialization.
			_catalogueSystemAreas = (EntityCollection<CatalogueSystemAreaEntity>)collectionsQueue.Dequeue();
			_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_elbTabMetypeMapings = (EntityCollection<ElbTabMetypeMapingEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignOffices = (EntityCollection<HotelDefectAutoAssignOfficeEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignOffices1 = (EntityCollection<HotelDefectAutoAssignOfficeEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignVessels = (EntityCollection<HotelDefectAutoAssignVesselEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignVessels_ = (EntityCollection<HotelDefectAutoAssignVesselEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)collectionsQueue.Dequeue();
			_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)collectionsQueue.Dequeue();
			_questionSystemAreaMappings = (EntityCollection<QuestionSystemAreaMappingEntity>)collectionsQueue.Dequeue();
			_vesInspectionSections = (EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_hierarchyExplorerMappings = (EntityCollection<HierarchyExplorerMappingEntity>)collectionsQueue.Dequeue();
			_pPMComponentHierarchyCounts = (EntityCollection<PPMComponentHierarchyCountEntity>)collectionsQueue.Dequeue();
			_pPMComponentRotationSystemAreas = (EntityCollection<PPMComponentRotationSystemAreaEntity>)collectionsQueue.Dequeue();
			_ppmjobs = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_ppmSystemAreaRelations = (EntityCollection<PpmSystemAreaRelationEntity>)collectionsQueue.Dequeue();
			_pMSLibraryComponents = (EntityCollection<PMSLibraryComponentEntity>)collectionsQueue.Dequeue();
			_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
			_pMSLibraryReportForms = (EntityCollection<PMSLibraryReportFormEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_ptomCategoryTypeToPpmvesComponents = (EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>)collectionsQueue.Dequeue();
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
			_veshierarchyStructureModuleMappings = (EntityCollection<VeshierarchyStructureModuleMappingEntity>)collectionsQueue.Dequeue();
			_vesmetypes = (EntityCollection<VesmetypeEntity>)collectionsQueue.Dequeue();
			_vesparticulars = (EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesPerformances = (EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
			// This collection holds entities of this same type, so each child can carry its own
			// child collections through the same queue.
			_childComponents = (EntityCollection<VesselComponentEntity>)collectionsQueue.Dequeue();
			_vesselComponentCounts = (EntityCollection<VesselComponentCountEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials = (EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the entity has any initialized state, which means collection or other related state is populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A field counts as populated when it is not null, even if the collection is empty.
			// Any relation that has been touched therefore makes this true.
			bool toReturn = false;
			toReturn |= (_catalogueSystemAreas != null);
			toReturn |= (_defectWorkOrders != null);
			toReturn |= (_elbTabMetypeMapings != null);
			toReturn |= (_hotelDefectAutoAssignOffices != null);
			toReturn |= (_hotelDefectAutoAssignOffices1 != null);
			toReturn |= (_hotelDefectAutoAssignVessels != null);
			toReturn |= (_hotelDefectAutoAssignVessels_ != null);
			toReturn |= (_hotelDefectWorkOrders != null);
			toReturn |= (_inspectionTemplateSections != null);
			toReturn |= (_inspectionTypeComponentMappings != null);
			toReturn |= (_questionSystemAreaMappings != null);
			toReturn |= (_vesInspectionSections != null);
			toReturn |= (_jsaJobDetails != null);
			toReturn |= (_hierarchyExplorerMappings != null);
			toReturn |= (_pPMComponentHierarchyCounts != null);
			toReturn |= (_pPMComponentRotationSystemAreas != null);
			toReturn |= (_ppmjobs != null);
			toReturn |= (_ppmSystemAreaRelations != null);
			toReturn |= (_pMSLibraryComponents != null);
			toReturn |= (_pMSLibraryJobs != null);
			toReturn |= (_pMSLibraryReportForms != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			toReturn |= (_ptomCategoryTypeToPpmvesComponents != null);
			toReturn |= (_inspectionFindings != null);
			toReturn |= (_veshierarchyStructureModuleMappings != null);
			toReturn |= (_vesmetypes != null);
			toReturn |= (_vesparticulars != null);
			toReturn |= (_vesPerformances != null);
			toReturn |= (_childComponents != null);
			toReturn |= (_vesselComponentCounts != null);
			toReturn |= (_vesselPerformanceTrials != null);
			// The base check runs only when none of this entity's collections is set. A new
			// collection field has to be added here as well as to both queue methods, or it is
			// ignored when deciding whether there is state to serialize.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
