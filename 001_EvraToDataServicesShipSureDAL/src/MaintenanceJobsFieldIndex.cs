namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MaintenanceJobs.
	/// </summary>
	public enum MaintenanceJobsFieldIndex
	{
		/// <summary>
		/// Query order, with the counter columns grouped at 9 to 14 and TotalRecords last at 17.
		/// </summary>
		JobId = 0,
		JobName = 1,
		JobType = 2,
		JobIntervalType = 3,
		VesselName = 4,
		UpdatedOn = 5,
		SystemArea = 6,
		SystemAreaId = 7,
		JobCode = 8,
		CalendarBasedCounter = 9,
		CalenderType = 10,
		RunningHoursCounter = 11,
		RunningHoursToRangeCounter = 12,
		EventCounter = 13,
		RevolutionCounter = 14,
		IsCritical = 15,
		MappedComponentCount = 16,
		TotalRecords = 17,
		/// <summary>
		/// Eighteen columns, 0 to 17, give 18.
		/// </summary>
		AmountOfFields = 18
	}
}
