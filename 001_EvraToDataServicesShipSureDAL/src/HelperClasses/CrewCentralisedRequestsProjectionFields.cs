using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewCentralisedRequestsProjectionEntity</summary>
	public class CrewCentralisedRequestsProjectionFields
	{
		/// <summary>Creates a new CrqId field instance</summary>
		public static EntityField2 CrqId
		{
			// Each access builds a fresh field instance from the factory, so aliases, aggregates
			// or expressions set on one returned field never leak into another query that reads
			// the same property.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrqId);}
		}
		
		/// <summary>Creates a new CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; a
			// different runtime type would throw InvalidCastException here rather than at query
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new CrwPcn field instance</summary>
		public static EntityField2 CrwPcn
		{
			// Every property maps to exactly one CrewCentralisedRequestsProjectionFieldIndex
			// value, so renaming or reordering that enum must be mirrored here or the property
			// will point at the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrwPcn);}
		}
		
		/// <summary>Creates a new CrwFirstName field instance</summary>
		public static EntityField2 CrwFirstName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrwFirstName);}
		}
		
		/// <summary>Creates a new CrwLastName field instance</summary>
		public static EntityField2 CrwLastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrwLastName);}
		}
		
		/// <summary>Creates a new SetId field instance</summary>
		public static EntityField2 SetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.SetId);}
		}
		
		/// <summary>Creates a new CrqTypeDesc field instance</summary>
		public static EntityField2 CrqTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrqTypeDesc);}
		}
		
		/// <summary>Creates a new StatusDesc field instance</summary>
		public static EntityField2 StatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.StatusDesc);}
		}
		
		/// <summary>Creates a new StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.StatusShortCode);}
		}
		
		/// <summary>Creates a new StatusColorCode field instance</summary>
		public static EntityField2 StatusColorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.StatusColorCode);}
		}
		
		/// <summary>Creates a new RequestedByUsrName field instance</summary>
		public static EntityField2 RequestedByUsrName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.RequestedByUsrName);}
		}
		
		/// <summary>Creates a new RequestedOn field instance</summary>
		public static EntityField2 RequestedOn
		{
			// RequestedOn, DueDate and DeliveryDate are separate fields; filters and sorts must
			// name the one they mean, since nothing here relates them.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.RequestedOn);}
		}
		
		/// <summary>Creates a new DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.DueDate);}
		}
		
		/// <summary>Creates a new DeliveryDate field instance</summary>
		public static EntityField2 DeliveryDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.DeliveryDate);}
		}
		
		/// <summary>Creates a new QueueName field instance</summary>
		public static EntityField2 QueueName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.QueueName);}
		}
		
		/// <summary>Creates a new DocumentName field instance</summary>
		public static EntityField2 DocumentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.DocumentName);}
		}
		
		/// <summary>Creates a new SignedOn field instance</summary>
		public static EntityField2 SignedOn
		{
			// SignedOn and SignedOff are read as stored in the view; this class applies no
			// conversion or default when either is empty.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.SignedOn);}
		}
		
		/// <summary>Creates a new SignedOff field instance</summary>
		public static EntityField2 SignedOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.SignedOff);}
		}
		
		/// <summary>Creates a new VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.VesselName);}
		}
		
		/// <summary>Creates a new ChecklistStatusDesc field instance</summary>
		public static EntityField2 ChecklistStatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusDesc);}
		}
		
		/// <summary>Creates a new ChecklistStatusShortCode field instance</summary>
		public static EntityField2 ChecklistStatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusShortCode);}
		}
		
		/// <summary>Creates a new ChecklistStatusColorCode field instance</summary>
		public static EntityField2 ChecklistStatusColorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.ChecklistStatusColorCode);}
		}
		
		/// <summary>Creates a new LineupName field instance</summary>
		public static EntityField2 LineupName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.LineupName);}
		}
		
		/// <summary>Creates a new UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			// UpdatedOn and UpdatedByName come back as separate fields, so a query that needs both
			// must select both.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.UpdatedOn);}
		}
		
		/// <summary>Creates a new UpdatedByName field instance</summary>
		public static EntityField2 UpdatedByName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.UpdatedByName);}
		}
		
		/// <summary>Creates a new RqrDesc field instance</summary>
		public static EntityField2 RqrDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.RqrDesc);}
		}
		
		/// <summary>Creates a new ElapsedDays field instance</summary>
		public static EntityField2 ElapsedDays
		{
			// ElapsedDays and RemainingDays are exposed as plain fields from the view; no date
			// arithmetic happens in this class, so their values depend wholly on the view
			// definition.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.ElapsedDays);}
		}
		
		/// <summary>Creates a new RemainingDays field instance</summary>
		public static EntityField2 RemainingDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.RemainingDays);}
		}
		
		/// <summary>Creates a new AssignedToUsrName field instance</summary>
		public static EntityField2 AssignedToUsrName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.AssignedToUsrName);}
		}
		
		/// <summary>Creates a new AttachmentCount field instance</summary>
		public static EntityField2 AttachmentCount
		{
			// AttachmentCount and MemoCount are plain view columns; the count is not computed by
			// this property.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.AttachmentCount);}
		}
		
		/// <summary>Creates a new MemoCount field instance</summary>
		public static EntityField2 MemoCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.MemoCount);}
		}
		
		/// <summary>Creates a new VesselFlag field instance</summary>
		public static EntityField2 VesselFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.VesselFlag);}
		}
		
		/// <summary>Creates a new VesselFlagDesc field instance</summary>
		public static EntityField2 VesselFlagDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.VesselFlagDesc);}
		}
		
		/// <summary>Creates a new LastMemoDesc field instance</summary>
		public static EntityField2 LastMemoDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.LastMemoDesc);}
		}
		
		/// <summary>Creates a new IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			// IsCrewLock is exposed for filtering like any other field; this class enforces no
			// locking itself.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.IsCrewLock);}
		}
		
		/// <summary>Creates a new IsCrqUrgent field instance</summary>
		public static EntityField2 IsCrqUrgent
		{
			// IsCrqUrgent, CrqUrgentReasonId and CrqUrgentReasonDesc are independent fields;
			// nothing here requires a reason to be present when the urgent flag is set.
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.IsCrqUrgent);}
		}
		
		/// <summary>Creates a new CrqUrgentReasonId field instance</summary>
		public static EntityField2 CrqUrgentReasonId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrqUrgentReasonId);}
		}
		
		/// <summary>Creates a new CrqUrgentReasonDesc field instance</summary>
		public static EntityField2 CrqUrgentReasonDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestsProjectionFieldIndex.CrqUrgentReasonDesc);}
		}
	}
}
