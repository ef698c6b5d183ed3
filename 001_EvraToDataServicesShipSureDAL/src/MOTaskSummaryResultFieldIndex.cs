namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOTaskSummaryResult.
	/// </summary>
	public enum MOTaskSummaryResultFieldIndex
	{
		/// <summary>
		/// Owner, assigned and cell groups of active, overdue and due, three each.
		/// </summary>
		OwnerActiveTasks = 0,
		OwnerOverdueTasks = 1,
		OwnerDueTasks = 2,
		AssignedActiveTasks = 3,
		AssignedOverdueTasks = 4,
		AssignedDueTasks = 5,
		MyCellActiveTasks = 6,
		MyCellOverdueTasks = 7,
		MyCellDueTasks = 8,
		/// <summary>
		/// Three groups of three give 9 columns at 0 to 8.
		/// </summary>
		AmountOfFields = 9
	}
}
