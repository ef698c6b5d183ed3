/*
 * AccountingCompanyId plus OrderNumber pick the order that is checked for a smart split.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class CheckOrderCanSmartSplitRequest
	{
		#region Properties

		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }

		#endregion
	}

}
