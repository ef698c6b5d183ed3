/*
 * Single-field request carrying one PotId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPOTextDetailByIdRequest
	{
		public string PotId { get; set; }
	}
}
