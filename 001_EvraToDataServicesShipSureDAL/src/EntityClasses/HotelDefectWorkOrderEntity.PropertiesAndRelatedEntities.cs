using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{

		#region Class Property Declarations
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to VesparticularEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular_
		{
			get
			{
				// Each read builds a new path element, so callers can add filters or sub-paths to
				// it without affecting other queries. The relation is the first one registered for
				// the field name, and the element fills the Vesparticular_ navigator as a
				// many-to-one fetch.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to VesparticularEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticularParent
		{
			get
			{
				// This reaches the same target entity type as PrefetchPathVesparticular_, but it
				// goes through the relation registered under "VesparticularParent". The element
				// fills that separate navigator, so the two paths must not be swapped.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("VesparticularParent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "VesparticularParent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to VesselEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// A new element is built on every read. It fills the Vessel navigator from the
				// first relation registered under "Vessel".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to VesselComponentEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get
			{
				// A new element is built on every read. It fills the VesselComponent navigator
				// from the first relation registered under "VesselComponent".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to CrewPersonalDetailsTempEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get
			{
				// A new element is built on every read. It fills the CrewPersonalDetailsTemp
				// navigator from the first relation registered under "CrewPersonalDetailsTemp".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to HotelDefectWorkOrderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
		{
			get
			{
				// This is a self-referencing path, so both the source and the target entity type
				// are HotelDefectWorkOrderEntity. It is one-to-one and resolves its relation by
				// the field name "HotelDefectWorkOrder".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to go from HotelDefectWorkOrderEntity to HotelDefectWorkOrderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				// This is a second self-referencing path, one-to-one, over a different registered
				// relation ("HotelDefectWorkOrders"). It must stay distinct from
				// PrefetchPathHotelDefectWorkOrder, or the referencing row lands in the wrong navigator.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>All custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a seperate Dictionary which contains the name/values of the custom properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		
		/// <summary>The CrwIdTp property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			// Passing true asks the read to fall back to a default when the field was never
			// fetched or set. With this flag, a missing string field reads as the field's default
			// rather than throwing.
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.CrwIdTp, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.CrwIdTp, value);}

		}
		
		/// <summary>The DepIdResponsibleDepartment property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String DepIdResponsibleDepartment
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment, value);}

		}
		
		/// <summary>The DwoId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.DwoId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.DwoId, value);}

		}
		
		/// <summary>The HdaIdAssignedToType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdaIdAssignedToType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType, value);}

		}
		
		/// <summary>The HdaIdPlannedFor property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdaIdPlannedFor
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor, value);}

		}
		
		/// <summary>The HdaIdPriorityType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdaIdPriorityType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdPriorityType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdPriorityType, value);}

		}
		
		/// <summary>The HdaIdStatus property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdaIdStatus
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdStatus, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdStatus, value);}

		}
		
		/// <summary>The HdaIdType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdaIdType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdaIdType, value);}

		}
		
		/// <summary>The HdwAssignedTo property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwAssignedTo
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwAssignedTo, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwAssignedTo, value);}

		}
		
		/// <summary>The HdwCalendarBasedDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwCalendarBasedDueDate
		{
			// Passing false keeps an unset or database-null value as null, which the nullable
			// return type can carry. Callers must handle a null due date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwCalendarBasedDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwCalendarBasedDueDate, value);}

		}
		
		/// <summary>The HdwComment property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwComment
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwComment, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwComment, value);}

		}
		
		/// <summary>The HdwCreatedBy property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwCreatedBy, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwCreatedBy, value);}

		}
		
		/// <summary>The HdwCreatedOn property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.DateTime HdwCreatedOn
		{
			// The return type is a non-nullable DateTime, so the default-value flag (true) is
			// needed. Without it, the cast of an unset field would fail.
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwCreatedOn, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwCreatedOn, value);}

		}
		
		/// <summary>The HdwDefectNumberSortIndex property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<decimal> HdwDefectNumberSortIndex
		{
			// Passing false returns null when the sort index is unset. Any ordering done on this
			// value has to place nulls explicitly.
			get { return (System.Nullable<decimal>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDefectNumberSortIndex, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDefectNumberSortIndex, value);}

		}
		
		/// <summary>The HdwDeleted property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwDeleted
		{
			// Null here is distinct from false. A filter on "not deleted" has to decide how to
			// treat a null value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDeleted, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDeleted, value);}

		}
		
		/// <summary>The HdwDescription property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwDescription
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDescription, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDescription, value);}

		}
		
		/// <summary>The HdwDnddescription property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwDnddescription
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDnddescription, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDnddescription, value);}

		}
		
		/// <summary>The HdwDoNotDisturb property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwDoNotDisturb
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDoNotDisturb, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDoNotDisturb, value);}

		}
		
		/// <summary>The HdwDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwDueDate, value);}

		}
		
		/// <summary>The HdwEventsDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwEventsDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwEventsDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwEventsDueDate, value);}

		}
		
		/// <summary>The HdwFixAfter property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwFixAfter
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwFixAfter, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwFixAfter, value);}

		}
		
		/// <summary>The HdwHseassessment property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwHseassessment
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwHseassessment, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwHseassessment, value);}

		}
		
		/// <summary>The HdwId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwId
		{
			// This value is read through the same field-index path as every other column. Changing
			// it on a fetched entity marks the field as changed for the next save.
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwId, value);}

		}
		
		/// <summary>The HdwIdReference property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwIdReference
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwIdReference, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwIdReference, value);}

		}
		
		/// <summary>The HdwIsCritical property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwIsCritical
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwIsCritical, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwIsCritical, value);}

		}
		
		/// <summary>The HdwIsSelfAssigned property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwIsSelfAssigned
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwIsSelfAssigned, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwIsSelfAssigned, value);}

		}
		
		/// <summary>The HdwLastCompletedDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwLastCompletedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastCompletedDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastCompletedDate, value);}

		}
		
		/// <summary>The HdwLastEvents property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HdwLastEvents
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastEvents, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastEvents, value);}

		}
		
		/// <summary>The HdwLastRevolutions property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HdwLastRevolutions
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastRevolutions, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastRevolutions, value);}

		}
		
		/// <summary>The HdwLastRunningHours property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HdwLastRunningHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastRunningHours, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwLastRunningHours, value);}

		}
		
		/// <summary>The HdwNo property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwNo
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwNo, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwNo, value);}

		}
		
		/// <summary>The HdwNotes property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwNotes
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwNotes, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwNotes, value);}

		}
		
		/// <summary>The HdwPassengerName property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwPassengerName
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwPassengerName, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwPassengerName, value);}

		}
		
		/// <summary>The HdwReportedDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwReportedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwReportedDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwReportedDate, value);}

		}
		
		/// <summary>The HdwRequiredHodapproval property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwRequiredHodapproval
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRequiredHodapproval, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRequiredHodapproval, value);}

		}
		
		/// <summary>The HdwRequiredOfficeApproval property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HdwRequiredOfficeApproval
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRequiredOfficeApproval, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRequiredOfficeApproval, value);}

		}
		
		/// <summary>The HdwRescheduleCount property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HdwRescheduleCount
		{
			// Null means no count has been stored. Incrementing the count needs a null check
			// first, because null plus 1 stays null.
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRescheduleCount, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRescheduleCount, value);}

		}
		
		/// <summary>The HdwRescheduledDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwRescheduledDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRescheduledDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRescheduledDate, value);}

		}
		
		/// <summary>The HdwRevolutionDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwRevolutionDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRevolutionDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRevolutionDueDate, value);}

		}
		
		/// <summary>The HdwRunningHoursDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwRunningHoursDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwRunningHoursDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwRunningHoursDueDate, value);}

		}
		
		/// <summary>The HdwShipContact property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwShipContact
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwShipContact, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwShipContact, value);}

		}
		
		/// <summary>The HdwTitle property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwTitle
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwTitle, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwTitle, value);}

		}
		
		/// <summary>The HdwToRangeDueDate property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HdwToRangeDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwToRangeDueDate, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwToRangeDueDate, value);}

		}
		
		/// <summary>The HdwUpdatedBy property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HdwUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwUpdatedBy, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwUpdatedBy, value);}

		}
		
		/// <summary>The HdwUpdatedOn property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.DateTime HdwUpdatedOn
		{
			// The return type is non-nullable and the flag is true, for the same reason as
			// HdwCreatedOn.
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderFieldIndex.HdwUpdatedOn, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HdwUpdatedOn, value);}

		}
		
		/// <summary>The HjbId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String HjbId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.HjbId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HjbId, value);}

		}
		
		/// <summary>The HwdTechicalDefect property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HwdTechicalDefect
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectWorkOrderFieldIndex.HwdTechicalDefect, false); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.HwdTechicalDefect, value);}

		}
		
		/// <summary>The JalIdJobIntervalType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String JalIdJobIntervalType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType, value);}

		}
		
		/// <summary>The JalIdScheduleBasedOn property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String JalIdScheduleBasedOn
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn, value);}

		}
		
		/// <summary>The MlaIdIndicationType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.MlaIdIndicationType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.MlaIdIndicationType, value);}

		}
		
		/// <summary>The PgrId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PgrId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PgrId, value);}

		}
		
		/// <summary>The PjcId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PjcId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PjcId, value);}

		}
		
		/// <summary>The PjdId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PjdId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PjdId, value);}

		}
		
		/// <summary>The PjiIdDueDateIntervalType property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PjiIdDueDateIntervalType
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType, value);}

		}
		
		/// <summary>The PjlId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PjlId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PjlId, value);}

		}
		
		/// <summary>The PmsPtrId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PmsPtrId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PmsPtrId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PmsPtrId, value);}

		}
		
		/// <summary>The PtrId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PtrId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PtrId, value);}

		}
		
		/// <summary>The PtrIdParent property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String PtrIdParent
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.PtrIdParent, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.PtrIdParent, value);}

		}
		
		/// <summary>The RnkId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.RnkId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.RnkId, value);}

		}
		
		/// <summary>The RnkIdApprover property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String RnkIdApprover
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.RnkIdApprover, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.RnkIdApprover, value);}

		}
		
		/// <summary>The RnkIdResponsibleRank property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String RnkIdResponsibleRank
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank, value);}

		}
		
		/// <summary>The Rowguid property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// System.Guid is non-nullable, so the true flag keeps an unset value from failing the
			// cast.
			get { return (System.Guid)GetValue((int)HotelDefectWorkOrderFieldIndex.Rowguid, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.Rowguid, value);}

		}
		
		/// <summary>The VesId property of the Entity HotelDefectWorkOrder<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderFieldIndex.VesId, true); }
            set { SetValue((int)HotelDefectWorkOrderFieldIndex.VesId, value);}

		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAuditLogs'</summary>
		[TypeContainedAttribute(typeof(HotelDefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> HotelDefectAuditLogs
		{
			// The collection is created lazily on first read and cached in the backing field, so
			// later reads return the same instance. The name "HotelDefectWorkOrder" is the
			// navigator on the child entity that points back to this order.
			get { return GetOrCreateEntityCollection<HotelDefectAuditLogEntity, HotelDefectAuditLogEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectAuditLogs); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectCrewLists'</summary>
		[TypeContainedAttribute(typeof(HotelDefectCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity> HotelDefectCrewLists
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectCrewListEntity, HotelDefectCrewListEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectCrewLists); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectIntervalValues'</summary>
		[TypeContainedAttribute(typeof(HotelDefectIntervalValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectIntervalValueEntity> HotelDefectIntervalValues
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectIntervalValueEntity, HotelDefectIntervalValueEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectIntervalValues); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectMappedRanks'</summary>
		[TypeContainedAttribute(typeof(HotelDefectMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectMappedRankEntity> HotelDefectMappedRanks
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectMappedRankEntity, HotelDefectMappedRankEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectMappedRanks); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectReportWorkOrders'</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectReportWorkOrders); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectSpareParts'</summary>
		[TypeContainedAttribute(typeof(HotelDefectSparePartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity> HotelDefectSpareParts
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectSparePartEntity, HotelDefectSparePartEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectSpareParts); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectTaskBreakDowns'</summary>
		[TypeContainedAttribute(typeof(HotelDefectTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDowns
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectTaskBreakDownEntity, HotelDefectTaskBreakDownEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectTaskBreakDowns); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectWorkorderCommentMappings'</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkorderCommentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkorderCommentMappingEntity> HotelDefectWorkorderCommentMappings
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectWorkorderCommentMappingEntity, HotelDefectWorkorderCommentMappingEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectWorkorderCommentMappings); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectWorkOrderRescheduleds'</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds
		{
			// The collection is created on first read and reused after that. Children link back
			// through their "HotelDefectWorkOrder" navigator.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderRescheduledEntity, HotelDefectWorkOrderRescheduledEntityFactory>("HotelDefectWorkOrder", true, false, ref _hotelDefectWorkOrderRescheduleds); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.CrewPersonalDetail'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				// This returns only the entity already attached. It never loads from the database,
				// so the value is null unless the entity was prefetched or assigned.
				return _crewPersonalDetail;
			}
			set
			{
				// During deserialization, only the local sync setup runs. The full navigator
				// update, which also touches the other side of the relation, is skipped because
				// the graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// This also updates the "HotelDefectWorkOrders" collection on the crew record
					// and syncs the foreign key. Setting null detaches the current related entity.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.CrewRankRnkIdApprover'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankRnkIdApprover
		{
			get
			{
				return _crewRankRnkIdApprover;
			}
			set
			{
				if(base.IsDeserializing)
				{
					// Deserialization wires up the reference directly without the full navigator
					// update.
					SetupSyncCrewRankRnkIdApprover(value);
				}
				else
				{
					// Three navigators point at CrewRankEntity. The reverse collection names
					// "HotelDefectWorkOrders_", "HotelDefectWorkOrders" and
					// "HotelDefectWorkOrders__" tell them apart, so each name must match the
					// relation it belongs to.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders_", "CrewRankRnkIdApprover", _crewRankRnkIdApprover, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.CrewRankRnkIdAssignedTo'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankRnkIdAssignedTo
		{
			get
			{
				return _crewRankRnkIdAssignedTo;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankRnkIdAssignedTo(value);
				}
				else
				{
					// This uses the unsuffixed reverse name "HotelDefectWorkOrders" on
					// CrewRankEntity. The approver and responsible-rank navigators use suffixed
					// names instead.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "CrewRankRnkIdAssignedTo", _crewRankRnkIdAssignedTo, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.CrewRankRnkIdResponsibleRank'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankRnkIdResponsibleRank
		{
			get
			{
				return _crewRankRnkIdResponsibleRank;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankRnkIdResponsibleRank(value);
				}
				else
				{
					// The double-underscore reverse name belongs to the responsible-rank relation.
					// Reusing another suffix here would attach the order to the wrong collection
					// on the rank.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders__", "CrewRankRnkIdResponsibleRank", _crewRankRnkIdResponsibleRank, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.DefectWorkOrder'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get
			{
				return _defectWorkOrder;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					// This also keeps the "HotelDefectWorkOrders" collection on
					// DefectWorkOrderEntity in step with the change.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "DefectWorkOrder", _defectWorkOrder, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.Department'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					// This also keeps the "HotelDefectWorkOrders" collection on DepartmentEntity
					// in step with the change.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "Department", _department, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupAdaIdPlannedFor'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupAdaIdPlannedFor
		{
			get
			{
				return _hotelDefectAttributeLookupAdaIdPlannedFor;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(value);
				}
				else
				{
					// The reverse collection on the lookup entity is named
					// "HotelDefectWorkOrders1". This sets it apart from other relations from the
					// same lookup entity to this one.
					SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders1", "HotelDefectAttributeLookupAdaIdPlannedFor", _hotelDefectAttributeLookupAdaIdPlannedFor, true);
				}
			}
		}
		#endregion
	}
}
