/*
 * Indexes the MarineQuestionAnswerDetail entity columns 0 to 23 by alphabetical member name;
 * AmountOfFields is 24.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineQuestionAnswerDetail.
	/// </summary>
	public enum MarineQuestionAnswerDetailFieldIndex
	{
		IalIdAnswerType = 0,
		MqaCreatedBy = 1,
		MqaCreatedOn = 2,
		MqaDescription = 3,
		MqaId = 4,
		MqaIsAllowMultiple = 5,
		MqaIsCommentRequired = 6,
		MqaIsDeleted = 7,
		MqaIsRequired = 8,
		MqaQuestionReferenceNumber = 9,
		MqaSequence = 10,
		MqaSourceId = 11,
		MqaUpdatedBy = 12,
		MqaUpdatedOn = 13,
		QudId = 14,
		Rowguid = 15,
		SclIdConditonRating = 16,
		VesId = 17,
		VlkIdSource = 18,
		/// <summary>
		/// The five Vsd columns sort last at 19 to 23; AmountOfFields must stay one past the final
		/// index.
		/// </summary>
		VsdBoleanAnswer = 19,
		VsdComment = 20,
		VsdDateAnswer = 21,
		VsdNumericAnswer = 22,
		VsdTextAnswer = 23,
		AmountOfFields = 24
	}
}
