using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Department'.<br/><br/></summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		/// <summary> Will perform the actual serialization work, persisting related data unless the Fast serialization strategy is used</summary>
		/// <param name="context">Current context</param>
		/// <param name="info">Serialization information, which should be filled in</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// With the Fast strategy this whole block is skipped, so none of the related
			// collections or the two single related entities below are written here, and only the
			// base data is serialized.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// persist related collections only if they contain entities and this entity isn't marked for deletion.
				info.AddValue("_fNHOBMasterInvTemplates", ((_fNHOBMasterInvTemplates!=null) && (_fNHOBMasterInvTemplates.Count>0) && !this.MarkedForDeletion)?_fNHOBMasterInvTemplates:null);
				// Every collection entry follows the same rule. A collection that is null or empty
				// is written as null rather than as an empty list, so whatever reads these entries
				// back must accept null for each name. For example, a department with zero invoice
				// headers serializes "_invoiceHeaders" as null.
				info.AddValue("_invoiceAccCompanyAPInhOrigins", ((_invoiceAccCompanyAPInhOrigins!=null) && (_invoiceAccCompanyAPInhOrigins.Count>0) && !this.MarkedForDeletion)?_invoiceAccCompanyAPInhOrigins:null);
				info.AddValue("_invoiceHeaders", ((_invoiceHeaders!=null) && (_invoiceHeaders.Count>0) && !this.MarkedForDeletion)?_invoiceHeaders:null);
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && (_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null);
				info.AddValue("_vessInvoiceHeaderTemporaries", ((_vessInvoiceHeaderTemporaries!=null) && (_vessInvoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_vessInvoiceHeaderTemporaries:null);
				// Entry names must match the field names the deserializing side reads. Renaming a
				// key here without also renaming it where it is read back loses that collection.
				info.AddValue("_companyContacts", ((_companyContacts!=null) && (_companyContacts.Count>0) && !this.MarkedForDeletion)?_companyContacts:null);
				info.AddValue("_crewCostCentres", ((_crewCostCentres!=null) && (_crewCostCentres.Count>0) && !this.MarkedForDeletion)?_crewCostCentres:null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
				// The name is singular, but this is still a collection and gets the same
				// empty/deleted rule as the others.
				info.AddValue("_crewRank", ((_crewRank!=null) && (_crewRank.Count>0) && !this.MarkedForDeletion)?_crewRank:null);
				info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
				info.AddValue("_hotelDefectAutoAssignOffices", ((_hotelDefectAutoAssignOffices!=null) && (_hotelDefectAutoAssignOffices.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignOffices:null);
				info.AddValue("_hotelDefectAutoAssignVessels", ((_hotelDefectAutoAssignVessels!=null) && (_hotelDefectAutoAssignVessels.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignVessels:null);
				info.AddValue("_hotelDefectCrewLists", ((_hotelDefectCrewLists!=null) && (_hotelDefectCrewLists.Count>0) && !this.MarkedForDeletion)?_hotelDefectCrewLists:null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion)?_jsaCrewLists:null);
				info.AddValue("_mocCrewLists", ((_mocCrewLists!=null) && (_mocCrewLists.Count>0) && !this.MarkedForDeletion)?_mocCrewLists:null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks!=null) && (_scheduleTasks.Count>0) && !this.MarkedForDeletion)?_scheduleTasks:null);
				// When MarkedForDeletion is true, every related collection is written as null,
				// even if it holds entities. That way a deleted department does not carry its
				// children with it.
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
				info.AddValue("_eNTPURCHPARTICULARs", ((_eNTPURCHPARTICULARs!=null) && (_eNTPURCHPARTICULARs.Count>0) && !this.MarkedForDeletion)?_eNTPURCHPARTICULARs:null);
				info.AddValue("_purchasingTrackers", ((_purchasingTrackers!=null) && (_purchasingTrackers.Count>0) && !this.MarkedForDeletion)?_purchasingTrackers:null);
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
				info.AddValue("_userDetails", ((_userDetails!=null) && (_userDetails.Count>0) && !this.MarkedForDeletion)?_userDetails:null);
				info.AddValue("_fleets", ((_fleets!=null) && (_fleets.Count>0) && !this.MarkedForDeletion)?_fleets:null);
				info.AddValue("_fleetDepartments", ((_fleetDepartments!=null) && (_fleetDepartments.Count>0) && !this.MarkedForDeletion)?_fleetDepartments:null);
				info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
				info.AddValue("_vesparticulars", ((_vesparticulars!=null) && (_vesparticulars.Count>0) && !this.MarkedForDeletion)?_vesparticulars:null);
				info.AddValue("_vesparticularTemplates", ((_vesparticularTemplates!=null) && (_vesparticularTemplates.Count>0) && !this.MarkedForDeletion)?_vesparticularTemplates:null);
				info.AddValue("_vesselComponents", ((_vesselComponents!=null) && (_vesselComponents.Count>0) && !this.MarkedForDeletion)?_vesselComponents:null);
				info.AddValue("_vesselResponsibilityTypes", ((_vesselResponsibilityTypes!=null) && (_vesselResponsibilityTypes.Count>0) && !this.MarkedForDeletion)?_vesselResponsibilityTypes:null);
				info.AddValue("_vesselUsers", ((_vesselUsers!=null) && (_vesselUsers.Count>0) && !this.MarkedForDeletion)?_vesselUsers:null);
				// This and the next line hold single related entities, not collections. They have
				// no count check and are written whenever the entity is not marked for deletion,
				// so a null reference is simply written as null.
				info.AddValue("_crewMedicalHistory", (!this.MarkedForDeletion?_crewMedicalHistory:null));
				// Same rule as the line above: the value is dropped only when this entity is
				// marked for deletion.
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
			}

			// The base call runs after the related data has been added, in both the Fast and
			// non-Fast paths, so the entity's own fields are always serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the DepartmentEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new DepartmentRelations instance is built on every call, and its list is returned
			// to the caller.
			return new DepartmentRelations().GetAllRelations();
		}


		/// <summary>Gets the related entities of type 'FNHOBMasterInvTemplate' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			// Each call returns a new bucket, so callers can add their own predicates without
			// affecting other calls.
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// The filter is a single equality test of the related DepId against this entity's
			// current DepId, read at the moment of the call. If DepId changes later, the bucket
			// built earlier still holds the old value. The null argument means no alias for the
			// compared field is supplied.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvTemplateFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			// The bucket holds only the field predicate, with no relations added. It selects rows
			// straight from the related table by foreign key value.
			return result;
		}


		/// <summary>Gets the related entities of type 'InvoiceAccCompanyAPInhOrigin' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceAccCompanyAPInhOrigins()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Same pattern: the related rows are matched on their DepId column.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceAccCompanyAPInhOriginFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'InvoiceHeader' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Invoice headers are matched on DepId, the department that owns them.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'InvoiceHeaderTemporary' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Temporary invoice headers are matched on DepId, like the permanent ones above.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'VessInvoiceHeaderTemporary' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Vessel temporary invoice headers are also keyed on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'CompanyContact' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyContacts()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Company contacts link to the department through DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyContactFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'CrewCostCentre' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCostCentres()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Crew cost centres are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCostCentreFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'CrewPlanningPoolVesselRule' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Pool vessel rules are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'CrewRank' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// The method name is singular, but this is a 1:n filter and can return many rank rows.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'VesDrillCampaignCrewList' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Drill campaign crew list rows are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'HotelDefectAutoAssignOffice' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignOffices()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Office auto-assign rows are matched on DepId, unlike the defect work order filters
			// further down.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAutoAssignOfficeFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'HotelDefectAutoAssignVessel' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignVessels()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Vessel auto-assign rows are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAutoAssignVesselFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'HotelDefectCrewList' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectCrewLists()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Defect crew list rows are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectCrewListFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'HotelDefectReportWorkOrder' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// This relation is keyed on DepIdResponsibleDepartment, not DepId. The match is the
			// department that is responsible for the row, not the one that owns it. The other
			// responsible-department filters below follow the same rule, so don't change this one
			// to DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.DepIdResponsibleDepartment, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'HotelDefectWorkOrder' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// The match is on DepIdResponsibleDepartment, as in the report work order filter
			// above. Both filters return work orders that this department is responsible for.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.DepIdResponsibleDepartment, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'JsaCrewList' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewLists()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Crew list rows are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewListFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'MocCrewList' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocCrewLists()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Crew list rows are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(MocCrewListFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'ScheduleTask' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Schedule tasks are matched by responsible department (DepIdResponsibleDepartment),
			// not by DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.DepIdResponsibleDepartment, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'WorkOrder' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Work orders are matched by DepIdResponsibleDepartment. A filter on DepId here would
			// match a different column.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.DepIdResponsibleDepartment, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'PMSLibraryScheduleTask' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Library schedule tasks use the responsible-department column, like the other
			// schedule task filter above.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.DepIdResponsibleDepartment, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}


		/// <summary>Gets the related entities of type 'ENTPurchOrder' to this entity using a relation of type 1:n, with the referenced entity being the related entity.</summary>
		/// <returns>IRelationPredicateBucket instance, ready to use for prefetch path elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket result = new RelationPredicateBucket();

			// Purchase orders are matched on DepId.
			result.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return result;
		}
	}
}
