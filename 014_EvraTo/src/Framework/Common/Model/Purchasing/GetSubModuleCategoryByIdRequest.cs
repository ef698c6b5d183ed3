/*
 * Single-field request carrying one CategoryId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetSubModuleCategoryByIdRequest
	{
		public string CategoryId { get; set; }
	}
}
