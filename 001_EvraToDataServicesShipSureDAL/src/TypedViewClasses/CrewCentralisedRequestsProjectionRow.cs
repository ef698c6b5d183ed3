namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed projection, this class represents a single projection row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewCentralisedRequestsProjectionRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'AssignedToUsrName'.</summary>
		public System.String AssignedToUsrName { get; set; }
		/// <summary>Gets / sets value for field 'AttachmentCount'.</summary>
		public System.Nullable<System.Int32> AttachmentCount { get; set; }
		/// <summary>Gets / sets value for field 'ChecklistStatusColorCode'.</summary>
		public System.String ChecklistStatusColorCode { get; set; }
		/// <summary>Gets / sets value for field 'ChecklistStatusDesc'.</summary>
		public System.String ChecklistStatusDesc { get; set; }
		/// <summary>Gets / sets value for field 'ChecklistStatusShortCode'.</summary>
		public System.String ChecklistStatusShortCode { get; set; }
		/// <summary>Gets / sets value for field 'CrqId'.</summary>
		public System.String CrqId { get; set; }
		/// <summary>Gets / sets value for field 'CrqTypeDesc'.</summary>
		public System.String CrqTypeDesc { get; set; }
		/// <summary>Gets / sets value for field 'CrqUrgentReasonDesc'.</summary>
		public System.String CrqUrgentReasonDesc { get; set; }
		/// <summary>Gets / sets value for field 'CrqUrgentReasonId'.</summary>
		public System.String CrqUrgentReasonId { get; set; }
		/// <summary>Gets / sets value for field 'CrwFirstName'.</summary>
		public System.String CrwFirstName { get; set; }
		/// <summary>Gets / sets value for field 'CrwId'.</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets value for field 'CrwLastName'.</summary>
		public System.String CrwLastName { get; set; }
		/// <summary>Gets / sets value for field 'CrwPcn'.</summary>
		public System.String CrwPcn { get; set; }
		/// <summary>Gets / sets value for field 'DeliveryDate'.</summary>
		public System.Nullable<System.DateTime> DeliveryDate { get; set; }
		/// <summary>Gets / sets value for field 'DocumentName'.</summary>
		public System.String DocumentName { get; set; }
		/// <summary>Gets / sets value for field 'DueDate'.</summary>
		public System.Nullable<System.DateTime> DueDate { get; set; }
		/// <summary>Gets / sets value for field 'ElapsedDays'.</summary>
		public System.String ElapsedDays { get; set; }
		/// <summary>Gets / sets value for field 'IsCrewLock'.</summary>
		public System.Nullable<System.Boolean> IsCrewLock { get; set; }
		/// <summary>Gets / sets value for field 'IsCrqUrgent'.</summary>
		public System.Nullable<System.Boolean> IsCrqUrgent { get; set; }
		/// <summary>Gets / sets value for field 'LastMemoDesc'.</summary>
		public System.String LastMemoDesc { get; set; }
		/// <summary>Gets / sets value for field 'LineupName'.</summary>
		public System.String LineupName { get; set; }
		/// <summary>Gets / sets value for field 'MemoCount'.</summary>
		public System.Nullable<System.Int32> MemoCount { get; set; }
		/// <summary>Gets / sets value for field 'QueueName'.</summary>
		public System.String QueueName { get; set; }
		/// <summary>Gets / sets value for field 'RemainingDays'.</summary>
		public System.String RemainingDays { get; set; }
		/// <summary>Gets / sets value for field 'RequestedByUsrName'.</summary>
		public System.String RequestedByUsrName { get; set; }
		/// <summary>Gets / sets value for field 'RequestedOn'.</summary>
		public System.Nullable<System.DateTime> RequestedOn { get; set; }
		/// <summary>Gets / sets value for field 'RqrDesc'.</summary>
		public System.String RqrDesc { get; set; }
		/// <summary>Gets / sets value for field 'SetId'.</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets value for field 'SignedOff'.</summary>
		public System.Nullable<System.DateTime> SignedOff { get; set; }
		/// <summary>Gets / sets value for field 'SignedOn'.</summary>
		public System.Nullable<System.DateTime> SignedOn { get; set; }
		/// <summary>Gets / sets value for field 'StatusColorCode'.</summary>
		public System.String StatusColorCode { get; set; }
		/// <summary>Gets / sets value for field 'StatusDesc'.</summary>
		public System.String StatusDesc { get; set; }
		/// <summary>Gets / sets value for field 'StatusShortCode'.</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>Gets / sets value for field 'UpdatedByName'.</summary>
		public System.String UpdatedByName { get; set; }
		/// <summary>Gets / sets value for field 'UpdatedOn'.</summary>
		public System.Nullable<System.DateTime> UpdatedOn { get; set; }
		/// <summary>Gets / sets value for field 'VesselFlag'.</summary>
		public System.String VesselFlag { get; set; }
		/// <summary>Gets / sets value for field 'VesselFlagDesc'.</summary>
		public System.String VesselFlagDesc { get; set; }
		/// <summary>Gets / sets value for field 'VesselName'.</summary>
		public System.String VesselName { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewCentralisedRequestsProjectionRow() { }
		
		#endregion

	}
}
