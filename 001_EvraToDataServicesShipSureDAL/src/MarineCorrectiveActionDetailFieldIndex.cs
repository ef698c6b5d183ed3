/*
 * Numbers the MarineCorrectiveActionDetail entity columns 0 to 21 in alphabetical member order,
 * with AmountOfFields at 22.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineCorrectiveActionDetail.
	/// </summary>
	public enum MarineCorrectiveActionDetailFieldIndex
	{
		MacClosedBy = 0,
		MacClosureComments = 1,
		MacClosureDate = 2,
		MacCreatedBy = 3,
		MacCreatedOn = 4,
		MacDeleted = 5,
		MacDescription = 6,
		MacDueDate = 7,
		MacId = 8,
		MacRankId = 9,
		MacRoleId = 10,
		MacSourceId = 11,
		MacThirdPartyPosition = 12,
		MacTitle = 13,
		MacUpdatedBy = 14,
		MacUpdatedOn = 15,
		MacUpdatedUtc = 16,
		/// <summary>
		/// Rowguid, VesId and the three VlkId columns sort after the Mac run and take 17 to 21.
		/// </summary>
		Rowguid = 17,
		VesId = 18,
		VlkIdResponsibility = 19,
		VlkIdSourceType = 20,
		VlkIdStatus = 21,
		AmountOfFields = 22
	}
}
