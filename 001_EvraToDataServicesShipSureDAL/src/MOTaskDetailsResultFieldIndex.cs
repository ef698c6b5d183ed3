namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOTaskDetailsResult.
	/// </summary>
	public enum MOTaskDetailsResultFieldIndex
	{
		/// <summary>
		/// Result column positions in query order.
		/// </summary>
		TaskId = 0,
		UserTaskRecipientId = 1,
		TaskTitle = 2,
		CrewId = 3,
		ServiceId = 4,
		BudgetedRank = 5,
		OutcomeDocumentName = 6,
		TaskDueDate = 7,
		TaskPriority = 8,
		TaskOwnerName = 9,
		TaskAssignee = 10,
		AssigneeType = 11,
		CrwForeName = 12,
		CrwMiddleNames = 13,
		CrwSurname = 14,
		JoiningDate = 15,
		VesselName = 16,
		IsNoteAdded = 17,
		IsCrewLock = 18,
		/// <summary>
		/// Nineteen columns at indexes 0 to 18, so the count is 19.
		/// </summary>
		AmountOfFields = 19
	}
}
