namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineQuestionListAnswer.
	/// </summary>
	public enum MarineQuestionListAnswerFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero, with MqlId and QalId after the Mqa columns.
		/// </summary>
		MqaCreatedBy = 0,
		MqaCreatedOn = 1,
		MqaId = 2,
		MqaIsDeleted = 3,
		MqaUpdatedBy = 4,
		MqaUpdatedOn = 5,
		MqlId = 6,
		QalId = 7,
		Rowguid = 8,
		/// <summary>
		/// Nine fields, 0 to 8, give 9.
		/// </summary>
		AmountOfFields = 9
	}
}
