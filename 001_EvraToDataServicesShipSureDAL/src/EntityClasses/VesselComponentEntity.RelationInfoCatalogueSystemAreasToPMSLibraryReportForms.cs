using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselComponent'.<br/><br/></summary>
	[Serializable]
	public partial class VesselComponentEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#region Class Constructors
		
		#endregion
		
		#region Class Member Declarations
		#endregion
		/// <summary>Will return a list of IEntityRelation objects, which implement the relations required to build joins over entities, representing the relations this entity has. These
		/// relations can be used to build queries which look up related entities from this entity.</summary>
		/// <returns>The set of all relations for the entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call, so the list returned here is not
			// shared between calls. Callers may change it without touching the set used by other
			// entities.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselComponentRelations().GetAllRelations();
		}
	
		#region Custom Relational PredicateBucket Getters

		/// <summary>Returns RelationPredicateBucket for CatalogueSystemAreaEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueSystemAreas()
		{
			// A new bucket is built on every call. A caller can add more predicates or relations
			// to the returned bucket without affecting later calls. The bucket holds a single
			// predicate and no relations, so it filters the related table directly by its foreign
			// key field.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The null second argument leaves the field without an alias. The value is read from
			// this.PgrId when the method is called, so the bucket captures the key as it is at
			// that moment. A later change to PgrId does not update a bucket that was already
			// returned.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueSystemAreaFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for DefectWorkOrderEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filter follows the same single-predicate pattern. DefectWorkOrderFields.PgrId
			// must equal this component's PgrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for ElbTabMetypeMapingEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbTabMetypeMapings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbTabMetypeMapingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HotelDefectAutoAssignOfficeEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignOffices()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Two relations lead to HotelDefectAutoAssignOfficeEntity. This one matches HaoAreaId
			// to this component's PgrId. The relation in
			// GetRelationInfoHotelDefectAutoAssignOffices1 matches HaoGroupId instead. Which
			// method a caller picks decides which foreign key is filtered. For example, with PgrId
			// 42, this bucket selects offices whose HaoAreaId is 42, not those whose HaoGroupId is
			// 42.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignOfficeFields.HaoAreaId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HotelDefectAutoAssignOfficeEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignOffices1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation to HotelDefectAutoAssignOfficeEntity. It matches
			// HaoGroupId, not HaoAreaId, against this component's PgrId. The "1" suffix is the
			// only thing in the name that separates it from the area-based getter above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignOfficeFields.HaoGroupId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HotelDefectAutoAssignVesselEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Two relations lead to HotelDefectAutoAssignVesselEntity. This one compares HavAreaId
			// with PgrId. The getter whose name ends in an underscore compares HavGroupId instead.
			// Keep the pairing intact if either method is renamed.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignVesselFields.HavAreaId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HotelDefectAutoAssignVesselEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignVessels_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the group-based relation to HotelDefectAutoAssignVesselEntity. It filters on
			// HavGroupId equal to this component's PgrId. The area-based counterpart is
			// GetRelationInfoHotelDefectAutoAssignVessels.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignVesselFields.HavGroupId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HotelDefectWorkOrderEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// HotelDefectWorkOrderEntity is matched on its own PgrId field. This differs from the
			// hotel auto-assign entities, which use area and group fields.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for InspectionTemplateSectionEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionTemplateSections()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Inspection template sections are filtered by their PgrId equal to this component's
			// PgrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for InspectionTypeComponentMappingEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionTypeComponentMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Inspection type mappings are selected by their PgrId matching this component's key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeComponentMappingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for QuestionSystemAreaMappingEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoQuestionSystemAreaMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionSystemAreaMappingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for VesInspectionSectionEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInspectionSections()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vessel inspection sections are filtered by PgrId equal to the value held by this
			// entity at the time of the call.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for JsaJobDetailEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJsaJobDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for HierarchyExplorerMappingEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHierarchyExplorerMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Hierarchy explorer mappings are matched on PgrId, in the same single-predicate form
			// as the other getters.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HierarchyExplorerMappingFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PPMComponentHierarchyCountEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMComponentHierarchyCounts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Hierarchy count rows are filtered by their PgrId field against this component's
			// PgrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMComponentHierarchyCountFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PPMComponentRotationSystemAreaEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMComponentRotationSystemAreas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMComponentRotationSystemAreaFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PpmjobEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// PPM jobs are selected by their PgrId equal to this component's PgrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PpmSystemAreaRelationEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmSystemAreaRelations()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmSystemAreaRelationFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PMSLibraryComponentEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryComponents()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Library components are matched through PMSLibraryComponentFields.PgrId against this
			// entity's PgrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PMSLibraryJobEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Returns RelationPredicateBucket for PMSLibraryReportFormEntity which represents the relation between this entity and the entity which is referenced by the foreign key in the other entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryReportForms()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryReportFormFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}
    
		#endregion

		#region Serialization/Deserialization code
		/// <summary>Adds the member variables of this object to the serialization data.<br/><br/>Assumes the GetObjectData implementation is called in the derived class for postfetch logic.</summary>
		/// <param name="info">The serialization info to use when serializing.</param>
		/// <param name="context">The streaming context to use when serializing.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related records go into the serialization data only when the optimization setting is
			// anything other than Fast. Under Fast, this method adds none of the keys below and
			// passes straight to the base call. Code that relies on these keys being present must
			// allow for that mode.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The same rule holds for every collection below. Null is written when the
				// collection was never created, holds no items, or this entity is marked for
				// deletion. A deserialized null therefore cannot tell "never loaded" apart from
				// "loaded but empty". Each key string is the name stored in the serialization
				// data, so renaming one changes the stored format.
				info.AddValue("_catalogueSystemAreas", ((_catalogueSystemAreas!=null) && (_catalogueSystemAreas.Count>0) && !this.MarkedForDeletion)?_catalogueSystemAreas:null);
				// Defect work orders are omitted, written as null, when they are empty or this
				// entity is marked for deletion.
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_elbTabMetypeMapings", ((_elbTabMetypeMapings!=null) && (_elbTabMetypeMapings.Count>0) && !this.MarkedForDeletion)?_elbTabMetypeMapings:null);
				info.AddValue("_hotelDefectAutoAssignOffices", ((_hotelDefectAutoAssignOffices!=null) && (_hotelDefectAutoAssignOffices.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignOffices:null);
				info.AddValue("_hotelDefectAutoAssignOffices1", ((_hotelDefectAutoAssignOffices1!=null) && (_hotelDefectAutoAssignOffices1.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignOffices1:null);
				info.AddValue("_hotelDefectAutoAssignVessels", ((_hotelDefectAutoAssignVessels!=null) && (_hotelDefectAutoAssignVessels.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignVessels:null);
				info.AddValue("_hotelDefectAutoAssignVessels_", ((_hotelDefectAutoAssignVessels_!=null) && (_hotelDefectAutoAssignVessels_.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignVessels_:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				info.AddValue("_inspectionTemplateSections", ((_inspectionTemplateSections!=null) && (_inspectionTemplateSections.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections:null);
				info.AddValue("_inspectionTypeComponentMappings", ((_inspectionTypeComponentMappings!=null) && (_inspectionTypeComponentMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeComponentMappings:null);
				info.AddValue("_questionSystemAreaMappings", ((_questionSystemAreaMappings!=null) && (_questionSystemAreaMappings.Count>0) && !this.MarkedForDeletion)?_questionSystemAreaMappings:null);
				info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
				// Job detail records follow the same null-when-empty rule as the other
				// collections.
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
				info.AddValue("_hierarchyExplorerMappings", ((_hierarchyExplorerMappings!=null) && (_hierarchyExplorerMappings.Count>0) && !this.MarkedForDeletion)?_hierarchyExplorerMappings:null);
				info.AddValue("_pPMComponentHierarchyCounts", ((_pPMComponentHierarchyCounts!=null) && (_pPMComponentHierarchyCounts.Count>0) && !this.MarkedForDeletion)?_pPMComponentHierarchyCounts:null);
				info.AddValue("_pPMComponentRotationSystemAreas", ((_pPMComponentRotationSystemAreas!=null) && (_pPMComponentRotationSystemAreas.Count>0) && !this.MarkedForDeletion)?_pPMComponentRotationSystemAreas:null);
				info.AddValue("_ppmjobs", ((_ppmjobs!=null) && (_ppmjobs.Count>0) && !this.MarkedForDeletion)?_ppmjobs:null);
				info.AddValue("_ppmSystemAreaRelations", ((_ppmSystemAreaRelations!=null) && (_ppmSystemAreaRelations.Count>0) && !this.MarkedForDeletion)?_ppmSystemAreaRelations:null);
				info.AddValue("_pMSLibraryComponents", ((_pMSLibraryComponents!=null) && (_pMSLibraryComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponents:null);
				info.AddValue("_pMSLibraryJobs", ((_pMSLibraryJobs!=null) && (_pMSLibraryJobs.Count>0) && !this.MarkedForDeletion)?_pMSLibraryJobs:null);
				info.AddValue("_pMSLibraryReportForms", ((_pMSLibraryReportForms!=null) && (_pMSLibraryReportForms.Count>0) && !this.MarkedForDeletion)?_pMSLibraryReportForms:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				info.AddValue("_ptomCategoryTypeToPpmvesComponents", ((_ptomCategoryTypeToPpmvesComponents!=null) && (_ptomCategoryTypeToPpmvesComponents.Count>0) && !this.MarkedForDeletion)?_ptomCategoryTypeToPpmvesComponents:null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_veshierarchyStructureModuleMappings", ((_veshierarchyStructureModuleMappings!=null) && (_veshierarchyStructureModuleMappings.Count>0) && !this.MarkedForDeletion)?_veshierarchyStructureModuleMappings:null);
				info.AddValue("_vesmetypes", ((_vesmetypes!=null) && (_vesmetypes.Count>0) && !this.MarkedForDeletion)?_vesmetypes:null);
				info.AddValue("_vesparticulars", ((_vesparticulars!=null) && (_vesparticulars.Count>0) && !this.MarkedForDeletion)?_vesparticulars:null);
				info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count>0) && !this.MarkedForDeletion)?_vesPerformances:null);
				// Child components are subject to the same rule. A component marked for deletion
				// sends no children, even if they were loaded.
				info.AddValue("_childComponents", ((_childComponents!=null) && (_childComponents.Count>0) && !this.MarkedForDeletion)?_childComponents:null);
				// Component counts are written only when at least one item is loaded.
				info.AddValue("_vesselComponentCounts", ((_vesselComponentCounts!=null) && (_vesselComponentCounts.Count>0) && !this.MarkedForDeletion)?_vesselComponentCounts:null);
				info.AddValue("_vesselPerformanceTrials", ((_vesselPerformanceTrials!=null) && (_vesselPerformanceTrials.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials:null);
				// Single related entities have no count check. Whatever reference is held is
				// written, or null when this entity is marked for deletion. They are also written
				// even when unset, so each key is always present in the non-Fast path.
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_pPMHierarchyTemplate", (!this.MarkedForDeletion?_pPMHierarchyTemplate:null));
				// The parent link is written alongside the child collection. Both directions of
				// the component tree can then travel in one serialized graph when they are loaded.
				info.AddValue("_parentComponent", (!this.MarkedForDeletion?_parentComponent:null));
			}
			
			// The base call comes after the related records are added. Per the summary above,
			// postfetch logic is expected to run at the derived level, so this call stays last.
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
