namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses{
	/// <summary>
	/// Field creation class for the projection of the procedure 'ProcSsftpGetAssociatedJobsReschedule'. </summary>
	public   class ProcSsftpGetAssociatedJobsRescheduleProjectionFields {

		/// <summary>Member for the field representing the WorkOrderId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderId {
			// Each property reads no stored field. It calls the factory on every access and hands
			// back whatever Create returns for that call, so callers should not rely on two reads
			// giving the same object.
			get {
				// The explicit cast throws InvalidCastException if the factory returns an object
				// that is not an EntityField2, so the factory's return type and this cast must
				// stay in step.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.WorkOrderId); 
			}
		}

		/// <summary>Member for the field representing the ComponentId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId {
			get {
				// The enum member passed here has the same name as the property. Renaming one
				// without the other makes the property hand out a different column's field.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ComponentId); 
			}
		}

		/// <summary>Member for the field representing the PstId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId {
			get {
				// The field for PstId is built the same way as every other property in this class.
				// Only the index value picks the column.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.PstId); 
			}
		}

		/// <summary>Member for the field representing the SystemAreId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreId {
			get {
				// SystemAreId is used exactly as the name stands. The property name and the enum
				// member must match character for character.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.SystemAreId); 
			}
		}

		/// <summary>Member for the field representing the ComponentName property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ComponentName); 
			}
		}

		/// <summary>Member for the field representing the JobId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.JobId); 
			}
		}

		/// <summary>Member for the field representing the JobName property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.JobName); 
			}
		}

		/// <summary>Member for the field representing the StatusId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId {
			get {
				// StatusId and Status come from two separate indexes, so a projection that needs
				// both the key and the text has to request both fields.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.StatusId); 
			}
		}

		/// <summary>Member for the field representing the Status property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.Status); 
			}
		}

		/// <summary>Member for the field representing the JobTypeId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeId {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.JobTypeId); 
			}
		}

		/// <summary>Member for the field representing the JobTypeShortCode property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeShortCode {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.JobTypeShortCode); 
			}
		}

		/// <summary>Member for the field representing the JobTypeDescription property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.JobTypeDescription); 
			}
		}

		/// <summary>Member for the field representing the RnkId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RnkId); 
			}
		}

		/// <summary>Member for the field representing the RnkShortCode property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RnkShortCode); 
			}
		}

		/// <summary>Member for the field representing the ResponsibleRankDescription property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankDescription {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ResponsibleRankDescription); 
			}
		}

		/// <summary>Member for the field representing the DueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate {
			get {
				// DueDate, NextDueDate, RequestedDueDate, ToDueDate, RequestedToDueDate and
				// NextToDueDate are each a separate index, so each one is a separate projected
				// column. Choosing the wrong one would not cause a compile error.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.DueDate); 
			}
		}

		/// <summary>Member for the field representing the FrequencyTypeId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyTypeId {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.FrequencyTypeId); 
			}
		}

		/// <summary>Member for the field representing the Frequency property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Frequency {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.Frequency); 
			}
		}

		/// <summary>Member for the field representing the FrequencyShortCode property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyShortCode {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.FrequencyShortCode); 
			}
		}

		/// <summary>Member for the field representing the LeftHours property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeftHours {
			get {
				// LeftHours, LastScheduletaskReading, LastCounterReading and Average each go
				// through their own index. Nothing in this class links or derives one from
				// another.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.LeftHours); 
			}
		}

		/// <summary>Member for the field representing the LastScheduletaskReading property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastScheduletaskReading {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.LastScheduletaskReading); 
			}
		}

		/// <summary>Member for the field representing the LastRuntimedate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastRuntimedate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.LastRuntimedate); 
			}
		}

		/// <summary>Member for the field representing the LastCounterReading property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastCounterReading {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.LastCounterReading); 
			}
		}

		/// <summary>Member for the field representing the Average property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Average {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.Average); 
			}
		}

		/// <summary>Member for the field representing the RequestId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestId {
			get {
				// RequestId is selected only by its index. This class applies no filter or
				// relation, so any restriction to a single request has to come from the caller or
				// the procedure.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RequestId); 
			}
		}

		/// <summary>Member for the field representing the RescheduleCount property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleCount {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RescheduleCount); 
			}
		}

		/// <summary>Member for the field representing the IsCritical property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.IsCritical); 
			}
		}

		/// <summary>Member for the field representing the NextDueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextDueDate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.NextDueDate); 
			}
		}

		/// <summary>Member for the field representing the ReschStatusCode property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReschStatusCode {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ReschStatusCode); 
			}
		}

		/// <summary>Member for the field representing the ReschShortCode property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReschShortCode {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ReschShortCode); 
			}
		}

		/// <summary>Member for the field representing the ReschDescription property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReschDescription {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ReschDescription); 
			}
		}

		/// <summary>Member for the field representing the WorkOrderRescheduledId property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderRescheduledId {
			get {
				// WorkOrderRescheduledId and WorkOrderId use different indexes. Swapping them
				// would compile but project the wrong identifier.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.WorkOrderRescheduledId); 
			}
		}

		/// <summary>Member for the field representing the RequestedDueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedDueDate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RequestedDueDate); 
			}
		}

		/// <summary>Member for the field representing the OriginalInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalInterval {
			get {
				// OriginalInterval, RequestedInterval and ApprovedInterval each map to their own
				// index. This class does not compare or compute between them.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.OriginalInterval); 
			}
		}

		/// <summary>Member for the field representing the RequestedInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedInterval {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RequestedInterval); 
			}
		}

		/// <summary>Member for the field representing the ApprovedInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedInterval {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ApprovedInterval); 
			}
		}

		/// <summary>Member for the field representing the ExtendedBy property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtendedBy {
			get {
				// ExtendedBy and ApproverExtendedBy are two separate columns. A projection that
				// shows both the requested extension and the approved extension must include each
				// field.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ExtendedBy); 
			}
		}

		/// <summary>Member for the field representing the ApproverExtendedBy property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApproverExtendedBy {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ApproverExtendedBy); 
			}
		}

		/// <summary>Member for the field representing the LastCompletedDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastCompletedDate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.LastCompletedDate); 
			}
		}

		/// <summary>Member for the field representing the CanRescheduleWo property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanRescheduleWo {
			get {
				// CanRescheduleWo is read through its index like every other member. Any meaning
				// it carries comes from the procedure's result, not from this class.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.CanRescheduleWo); 
			}
		}

		/// <summary>Member for the field representing the ToFrequency property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToFrequency {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ToFrequency); 
			}
		}

		/// <summary>Member for the field representing the OriginalToInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalToInterval {
			get {
				// The To-prefixed intervals are a second set of indexes alongside
				// OriginalInterval, RequestedInterval and ApprovedInterval. They are not aliases
				// of those fields, so mixing the two sets projects different columns.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.OriginalToInterval); 
			}
		}

		/// <summary>Member for the field representing the RequestedToInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedToInterval {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RequestedToInterval); 
			}
		}

		/// <summary>Member for the field representing the ApprovedToInterval property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedToInterval {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ApprovedToInterval); 
			}
		}

		/// <summary>Member for the field representing the ToDueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToDueDate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.ToDueDate); 
			}
		}

		/// <summary>Member for the field representing the RequestedToDueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedToDueDate {
			get {
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.RequestedToDueDate); 
			}
		}

		/// <summary>Member for the field representing the NextToDueDate property</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextToDueDate {
			get {
				// When a column is added to the procedure, the enum gets a new member, but this
				// class does not change by itself. A matching property written in this same
				// pattern has to be added here.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.NextToDueDate); 
			}
		}

	
	}
}
