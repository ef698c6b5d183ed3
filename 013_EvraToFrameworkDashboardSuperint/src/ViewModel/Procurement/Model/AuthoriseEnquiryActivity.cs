namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using Sdcontracts.DtoClasses;

		/// <summary>
		/// AuthoriseEnquiryActivity
		/// </summary>
		internal class AuthoriseEnquiryActivity : PurchaseOrderStatusDetails
		{

		}
}
