namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvRateSchedule entity.</summary>
	public enum InvRateScheduleFieldIndex
	{
		/// <summary>
		/// IsrId is 4.
		/// </summary>
		Attribute,
		BeginDate,
		CoyId,
		EndDate,
		IsrId,
		Rowguid,
		ScheduleName,
		/// <summary>
		/// AmountOfFields is 7.
		/// </summary>
		AmountOfFields,
	}
}
