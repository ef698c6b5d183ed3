namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using EvraTo.Contracts.DtoClasses;

		/// <summary>
		/// EnquiryActivity
		/// </summary>
		internal class EnquiryActivity : PurchaseOrderStatusDetails
		{

		}
}
