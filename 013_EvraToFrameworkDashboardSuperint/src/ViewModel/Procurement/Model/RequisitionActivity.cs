namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using EvraTo.Contracts.DtoClasses;

		/// <summary>
		/// RequisitionActivity
		/// </summary>
		internal class RequisitionActivity : PurchaseOrderStatusDetails
		{

		}
}
