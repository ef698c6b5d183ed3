namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using Sdcontracts.DtoClasses;

		/// <summary>
		/// EnquiryActivity
		/// </summary>
		internal class EnquiryActivity : PurchaseOrderStatusDetails
		{

		}
}
