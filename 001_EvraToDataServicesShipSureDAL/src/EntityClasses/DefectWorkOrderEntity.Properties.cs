///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using System.ComponentModel;


using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br/><br/></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the field custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets the fields custom properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		#region Custom Entity code

		/// <summary>
		/// Each prefetch path getter builds a new element on every read, so a caller can attach a
		/// sorter, filter or limit to it without affecting other queries. The 0 means no limit on
		/// fetched rows, and the nulls leave sorting, filtering and extra relations unset. The
		/// relation is the first one registered for the field name, so that name must match the
		/// navigator exactly.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)(GetRelationsForField("RiskAssessmentArea")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)(GetRelationsForField("PosAttributeLookup")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		public static IPrefetchPathElement2 PrefetchPathSystemAreaSubCategory { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SystemAreaSubCategoryEntityFactory))), (IEntityRelation)(GetRelationsForField("SystemAreaSubCategory")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.SystemAreaSubCategoryEntity, 0, null, null, null, null, "SystemAreaSubCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>
		/// The relation type passed here is OneToOne, so the fetch fills a single related entity,
		/// not a collection.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)(GetRelationsForField("Vesparticular")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>
		/// This path resolves the name "Vessel" the same way. Renaming that navigator without
		/// changing this string would break GetRelationsForField and the indexer here.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)(GetRelationsForField("Vessel")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)(GetRelationsForField("VesselComponent")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }		
		/// <summary>
		/// This path is declared OneToOne like the paths above, and the WorkOrder path below ManyToOne.
		/// For WorkOrder the related side then holds the key this record points to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)(GetRelationsForField("DefectReportWorkOrders")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>
		/// Both entity type ints must agree with the factory passed in the first argument, or the
		/// fetched rows will not be merged into this entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)(GetRelationsForField("WorkOrder")[0]), (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion

		#region Class Property Declarations

		/// <summary> The AccId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String AccId
		{
			// Each string accessor reads by its DefectWorkOrderFieldIndex slot, so the enum order
			// must match the field layout of this entity. Passing true asks for the type's default
			// when the stored value is null.
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.AccId, true); }
			// SetValue goes through the entity's change tracking, so assigning a field marks it as
			// changed. Writing to the underlying storage directly would skip that.
			set	{ SetValue((int)DefectWorkOrderFieldIndex.AccId, value); }
		}

		/// <summary> The CurId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.CurId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.CurId, value); }
		}

		/// <summary> The DalIdCategory property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdCategory
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdCategory, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdCategory, value); }
		}

		/// <summary> The DalIdImpactOfDefect property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdImpactOfDefect
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdImpactOfDefect, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdImpactOfDefect, value); }
		}

		/// <summary> The DalIdOffhirePeriod property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdOffhirePeriod
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdOffhirePeriod, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdOffhirePeriod, value); }
		}

		/// <summary> The DalIdPriority property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdPriority
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdPriority, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdPriority, value); }
		}

		/// <summary> The DalIdSiteType property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdSiteType
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdSiteType, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdSiteType, value); }
		}

		/// <summary> The DalIdStaffType property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdStaffType
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdStaffType, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdStaffType, value); }
		}

		/// <summary> The DalIdStatus property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DalIdStatus
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DalIdStatus, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DalIdStatus, value); }
		}

		/// <summary> The DwoApprovalRequired property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoApprovalRequired
		{
			// Nullable accessors pass false, so a database null comes back as null instead of a
			// default. Callers must handle a missing flag, date or number.
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoApprovalRequired, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoApprovalRequired, value); }
		}

		/// <summary> The DwoCanReportWorkDone property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoCanReportWorkDone
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoCanReportWorkDone, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoCanReportWorkDone, value); }
		}

		/// <summary> The DwoCanReschedule property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoCanReschedule
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoCanReschedule, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoCanReschedule, value); }
		}

		/// <summary> The DwoComment property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoComment
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoComment, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoComment, value); }
		}

		/// <summary> The DwoCreatedBy property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoCreatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoCreatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoCreatedBy, value); }
		}

		/// <summary> The DwoCreatedOn property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoCreatedOn, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoCreatedOn, value); }
		}

		/// <summary> The DwoCritical property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoCritical, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoCritical, value); }
		}

		/// <summary> The DwoDamageFormNumber property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoDamageFormNumber
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoDamageFormNumber, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoDamageFormNumber, value); }
		}

		/// <summary> The DwoDamageNumberSortIndex property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> DwoDamageNumberSortIndex
		{
			// The sort index fields are decimals held next to the string numbers. Ordering by
			// these gives numeric rather than text order.
			get { return (System.Nullable<System.Decimal>)GetValue((int)DefectWorkOrderFieldIndex.DwoDamageNumberSortIndex, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoDamageNumberSortIndex, value); }
		}

		/// <summary> The DwoDefectDescription property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoDefectDescription
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoDefectDescription, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoDefectDescription, value); }
		}

		/// <summary> The DwoDefectNumberSortIndex property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> DwoDefectNumberSortIndex
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)DefectWorkOrderFieldIndex.DwoDefectNumberSortIndex, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoDefectNumberSortIndex, value); }
		}

		/// <summary> The DwoDispensationInPlace property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoDispensationInPlace
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoDispensationInPlace, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoDispensationInPlace, value); }
		}

		/// <summary> The DwoEstimatedCompletionDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoEstimatedCompletionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedCompletionDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedCompletionDate, value); }
		}

		/// <summary> The DwoEstimatedCost property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> DwoEstimatedCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedCost, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedCost, value); }
		}

		/// <summary> The DwoEstimatedPeriod property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DwoEstimatedPeriod
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedPeriod, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoEstimatedPeriod, value); }
		}

		/// <summary> The DwoFoundDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoFoundDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoFoundDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoFoundDate, value); }
		}

		/// <summary> The DwoGuaranteeClaimNumber property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoGuaranteeClaimNumber
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimNumber, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimNumber, value); }
		}

		/// <summary> The DwoGuaranteeClaimRequired property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoGuaranteeClaimRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimRequired, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimRequired, value); }
		}

		/// <summary> The DwoGuaranteeNumberSortIndex property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> DwoGuaranteeNumberSortIndex
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeNumberSortIndex, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoGuaranteeNumberSortIndex, value); }
		}

		/// <summary> The DwoId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoId, value); }
		}

		/// <summary> The DwoIncludeInDamageForm property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIncludeInDamageForm
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIncludeInDamageForm, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIncludeInDamageForm, value); }
		}

		/// <summary> The DwoInvestigationAnalysis property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoInvestigationAnalysis
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoInvestigationAnalysis, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoInvestigationAnalysis, value); }
		}

		/// <summary> The DwoInvestigationConclusion property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoInvestigationConclusion
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoInvestigationConclusion, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoInvestigationConclusion, value); }
		}

		/// <summary> The DwoIsBlocked property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIsBlocked
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIsBlocked, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIsBlocked, value); }
		}

		/// <summary> The DwoIsGasFree property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIsGasFree
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIsGasFree, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIsGasFree, value); }
		}

		/// <summary> The DwoIsJsarequired property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIsJsarequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIsJsarequired, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIsJsarequired, value); }
		}

		/// <summary> The DwoIsMocrequired property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIsMocrequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIsMocrequired, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIsMocrequired, value); }
		}

		/// <summary> The DwoIsOffHire property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoIsOffHire
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoIsOffHire, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoIsOffHire, value); }
		}

		/// <summary> The DwoLastCompletedDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoLastCompletedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoLastCompletedDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoLastCompletedDate, value); }
		}

		/// <summary> The DwoName property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoName
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoName, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoName, value); }
		}

		/// <summary> The DwoNumber property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoNumber
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoNumber, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoNumber, value); }
		}

		/// <summary> The DwoOffHireHours property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DwoOffHireHours
		{
			// The hours and minutes are stored as two separate nullable ints. Either one can be
			// null when the other is set.
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectWorkOrderFieldIndex.DwoOffHireHours, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoOffHireHours, value); }
		}

		/// <summary> The DwoOffHireMin property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DwoOffHireMin
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectWorkOrderFieldIndex.DwoOffHireMin, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoOffHireMin, value); }
		}

		/// <summary> The DwoOriginalDueDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoOriginalDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoOriginalDueDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoOriginalDueDate, value); }
		}

		/// <summary> The DwoOriginator property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoOriginator
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoOriginator, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoOriginator, value); }
		}

		/// <summary> The DwoProposedStartDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoProposedStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoProposedStartDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoProposedStartDate, value); }
		}

		/// <summary> The DwoRegulatoryAuthority property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DwoRegulatoryAuthority
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderFieldIndex.DwoRegulatoryAuthority, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoRegulatoryAuthority, value); }
		}

		/// <summary> The DwoRepairSpecification property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoRepairSpecification
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoRepairSpecification, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoRepairSpecification, value); }
		}

		/// <summary> The DwoReportWorkDoneAlertMsg property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoReportWorkDoneAlertMsg
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoReportWorkDoneAlertMsg, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoReportWorkDoneAlertMsg, value); }
		}

		/// <summary> The DwoRescheduleAlertMsg property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoRescheduleAlertMsg
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleAlertMsg, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleAlertMsg, value); }
		}

		/// <summary> The DwoRescheduleCount property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DwoRescheduleCount
		{
			// This count is its own stored column, and nothing in this class keeps it in step with
			// the DefectWorkOrderRescheduleds collection.
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleCount, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleCount, value); }
		}

		/// <summary> The DwoRescheduleDate property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoRescheduleDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleDate, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoRescheduleDate, value); }
		}

		/// <summary> The DwoUpdatedBy property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoUpdatedBy, value); }
		}

		/// <summary> The DwoUpdatedOn property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DwoUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectWorkOrderFieldIndex.DwoUpdatedOn, false); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoUpdatedOn, value); }
		}

		/// <summary> The DwoYardGuaranteeClaimNo property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoYardGuaranteeClaimNo
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.DwoYardGuaranteeClaimNo, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.DwoYardGuaranteeClaimNo, value); }
		}

		/// <summary> The MaxRiskFactorRatId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String MaxRiskFactorRatId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.MaxRiskFactorRatId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.MaxRiskFactorRatId, value); }
		}

		/// <summary> The NtyId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.NtyId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.NtyId, value); }
		}

		/// <summary> The PgrId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PgrId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PgrId, value); }
		}

		/// <summary> The PjlId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PjlId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PjlId, value); }
		}

		/// <summary> The PlkIdOffHireType property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PlkIdOffHireType
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PlkIdOffHireType, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PlkIdOffHireType, value); }
		}

		/// <summary> The PrjId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PrjId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PrjId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PrjId, value); }
		}

		/// <summary> The PtrId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PtrId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PtrId, value); }
		}

		/// <summary> The PwoId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.PwoId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.PwoId, value); }
		}

		/// <summary> The RnkId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.RnkId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The Guid accessor passes true because a null cast to the non-nullable System.Guid
			// would throw. A row with no value reads as the default Guid instead.
			get { return (System.Guid)GetValue((int)DefectWorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.VesId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.VesId, value); }
		}

		/// <summary> The VsaId property of the Entity DefectWorkOrder<br/><br/></summary>
		public virtual System.String VsaId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderFieldIndex.VsaId, true); }
			set	{ SetValue((int)DefectWorkOrderFieldIndex.VsaId, value); }
		}

		/// <summary> Gets the DefectActionTakens collection</summary>
		[TypeContainedAttribute(typeof(DefectActionTakenEntity))]
		public virtual EntityCollection<DefectActionTakenEntity> DefectActionTakens
		{
			get
			{
				// The collection is created on first access and stored in the referenced field,
				// and later reads return that same instance. "DefectWorkOrder" names the navigator
				// on the related entity that points back here. Entities added to it get this
				// record as their containing entity.
				return GetOrCreateEntityCollection<DefectActionTakenEntity, DefectActionTakenEntityFactory>("DefectWorkOrder", true, false, ref _defectActionTakens);
			}
		}

		/// <summary> Gets the DefectAuditLogs collection</summary>
		[TypeContainedAttribute(typeof(DefectAuditLogEntity))]
		public virtual EntityCollection<DefectAuditLogEntity> DefectAuditLogs
		{
			get
			{
				// Audit log rows reach this entity through the same back-navigator name, so that
				// property on DefectAuditLogEntity must stay named "DefectWorkOrder".
				return GetOrCreateEntityCollection<DefectAuditLogEntity, DefectAuditLogEntityFactory>("DefectWorkOrder", true, false, ref _defectAuditLogs);
			}
		}

		/// <summary> Gets the DefectTaskWorkOrders collection</summary>
		[TypeContainedAttribute(typeof(DefectTaskWorkOrderEntity))]
		public virtual EntityCollection<DefectTaskWorkOrderEntity> DefectTaskWorkOrders
		{
			get
			{
				return GetOrCreateEntityCollection<DefectTaskWorkOrderEntity, DefectTaskWorkOrderEntityFactory>("DefectWorkOrder", true, false, ref _defectTaskWorkOrders);
			}
		}

		/// <summary> Gets the DefectWorkOrderAccessoryWorks collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderAccessoryWorkEntity))]
		public virtual EntityCollection<DefectWorkOrderAccessoryWorkEntity> DefectWorkOrderAccessoryWorks
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderAccessoryWorkEntity, DefectWorkOrderAccessoryWorkEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderAccessoryWorks);
			}
		}

		/// <summary> Gets the DefectWorkOrderCocDetails collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderCocDetailEntity))]
		public virtual EntityCollection<DefectWorkOrderCocDetailEntity> DefectWorkOrderCocDetails
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderCocDetailEntity, DefectWorkOrderCocDetailEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderCocDetails);
			}
		}

		/// <summary> Gets the DefectWorkOrderDocuments collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderDocumentEntity))]
		public virtual EntityCollection<DefectWorkOrderDocumentEntity> DefectWorkOrderDocuments
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderDocumentEntity, DefectWorkOrderDocumentEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderDocuments);
			}
		}

		/// <summary> Gets the DefectWorkOrderRelatedJobs collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRelatedJobEntity))]
		public virtual EntityCollection<DefectWorkOrderRelatedJobEntity> DefectWorkOrderRelatedJobs
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderRelatedJobEntity, DefectWorkOrderRelatedJobEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderRelatedJobs);
			}
		}

		/// <summary> Gets the DefectWorkOrderRequisitions collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRequisitionEntity))]
		public virtual EntityCollection<DefectWorkOrderRequisitionEntity> DefectWorkOrderRequisitions
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderRequisitionEntity, DefectWorkOrderRequisitionEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderRequisitions);
			}
		}

		/// <summary> Gets the DefectWorkOrderRescheduleds collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduleds
		{
			get
			{
				// Reading this property never fetches from the database by itself. It stays empty
				// unless it was loaded through a prefetch path or filled by the caller.
				return GetOrCreateEntityCollection<DefectWorkOrderRescheduledEntity, DefectWorkOrderRescheduledEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderRescheduleds);
			}
		}

		/// <summary> Gets the DefectWorkOrderSpecificationDetails collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderSpecificationDetailEntity))]
		public virtual EntityCollection<DefectWorkOrderSpecificationDetailEntity> DefectWorkOrderSpecificationDetails
		{
			get
			{
				return GetOrCreateEntityCollection<DefectWorkOrderSpecificationDetailEntity, DefectWorkOrderSpecificationDetailEntityFactory>("DefectWorkOrder", true, false, ref _defectWorkOrderSpecificationDetails);
			}
		}

		/// <summary> Gets the HotelDefectWorkOrders collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get
			{
				return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("DefectWorkOrder", true, false, ref _hotelDefectWorkOrders);
			}
		}

		/// <summary> Gets the FindingActions collection</summary>
		[TypeContainedAttribute(typeof(FindingActionEntity))]
		public virtual EntityCollection<FindingActionEntity> FindingActions
		{
			get
			{
				return GetOrCreateEntityCollection<FindingActionEntity, FindingActionEntityFactory>("DefectWorkOrder", true, false, ref _findingActions);
			}
		}

		/// <summary> Gets the InspectionActionLogs collection</summary>
		[TypeContainedAttribute(typeof(InspectionActionLogEntity))]
		public virtual EntityCollection<InspectionActionLogEntity> InspectionActionLogs
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionActionLogEntity, InspectionActionLogEntityFactory>("DefectWorkOrder", true, false, ref _inspectionActionLogs);
			}
		}

		/// <summary> Gets the InspectionFindings collection</summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get
			{
				// Inspection findings link back through the same back-navigator name. A rename on
				// the related entity must be mirrored in this string.
				return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("DefectWorkOrder", true, false, ref _inspectionFindings);
			}
		}

		#endregion
	}
}
