namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using EvraTo.Contracts.DtoClasses;

		/// <summary>
		/// AuthoriseEnquiryActivity
		/// </summary>
		internal class AuthoriseEnquiryActivity : PurchaseOrderStatusDetails
		{

		}
}
