using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		/// <summary>
		/// MarpolOrder
		/// </summary>
		internal class MarpolOrder : PurchaseOrderStatusDetails
		{

		}
}
