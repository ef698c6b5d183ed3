namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		using EvraTo.Contracts.DtoClasses;


		/// <summary>
		/// PurchaseOrderActivity
		/// </summary>
		internal class PurchaseOrderActivity : PurchaseOrderStatusDetails
		{
				/// <summary>
				/// Gets or sets the reason.
				/// </summary>
				/// <value>
				/// The reason.
				/// </value>
				public string Reason { get; set; }
		}
}
