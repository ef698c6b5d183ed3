namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using Sdcontracts.DtoClasses;

		/// <summary>
		/// RequisitionActivity
		/// </summary>
		internal class RequisitionActivity : PurchaseOrderStatusDetails
		{

		}
}
