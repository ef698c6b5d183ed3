/*
 * Gives each MappedDmetag entity column a zero-based index in alphabetical member order;
 * AmountOfFields is 21.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MappedDmetag.
	/// </summary>
	public enum MappedDmetagFieldIndex
	{
		/// <summary>
		/// BptId sorts first, so the Mdt columns take 1 to 19 and Rowguid takes 20.
		/// </summary>
		BptId = 0,
		MdtActive = 1,
		MdtContent = 2,
		MdtDataFormat = 3,
		MdtDefaultMandatoryValue = 4,
		MdtDescription = 5,
		MdtFieldId = 6,
		MdtFieldSegmentSequence = 7,
		MdtFieldSequence = 8,
		MdtFirstPlaceInRecord = 9,
		MdtId = 10,
		MdtIsMandatory = 11,
		MdtLengthInByte = 12,
		MdtSecondValueFieldName = 13,
		MdtTypeOfField = 14,
		MdtTypeOfTag = 15,
		MdtUpdatedBy = 16,
		MdtUpdatedOn = 17,
		MdtValueFieldName = 18,
		MdtValueFormat = 19,
		Rowguid = 20,
		AmountOfFields = 21
	}
}
