/*
 * Holds the technical documents attached to one purchase order as a selectable collection.
 * SetDataForRefresh must store the company id and order number before Refresh is called. Refresh
 * clears the items and then starts the asynchronous load without waiting for it, so documents
 * arrive after Refresh returns. Selection is narrowed to documents held in the cloud before the
 * base class sees it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses {
	public class EntityOrderDocumentCollectionViewModel : SpecialisedObservableCollection<EntityTechnicalDocumentViewModel>
	{
		#region Fields

		private string _accountingCompanyId;
		private string _orderNumber;

		#endregion Fields

		#region Constructors

		public EntityOrderDocumentCollectionViewModel(INavigationContext context) : base(context)
		{
		}

		public EntityOrderDocumentCollectionViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
		{
		}
		#endregion Constructors

		#region Refresh

		public override void Refresh()
		{
			// Reset runs first, so a refresh with missing ids leaves the collection empty.
			Reset();
			var r = GetDocumentDetails();
		}

		#endregion Refresh

		#region SelectedItemsChanged

		/// <summary>
		/// Example: if three documents are selected and one is in the cloud, only that one is
		/// marked and passed on. If none are in the cloud, nothing is marked and an empty
		/// collection is passed.
		/// </summary>
		public override void SelectedItemsChanged(ObservableCollection<EntityTechnicalDocumentViewModel> selectedItems)
		{
			ObservableCollection<EntityTechnicalDocumentViewModel> inCloudSelectedItems = null;

			if (selectedItems.Any(x => x.IsDocumentInCloud))
			{
				inCloudSelectedItems = new ObservableCollection<EntityTechnicalDocumentViewModel>(selectedItems.Where(x => x.IsDocumentInCloud).ToList());
				MarkSelectedItems(inCloudSelectedItems);
			}
			else
			{
				inCloudSelectedItems = new ObservableCollection<EntityTechnicalDocumentViewModel>();
			}
			base.SelectedItemsChanged(inCloudSelectedItems);
		}

		#endregion SelectedItemsChanged

		#region SetDataForRefresh

		public void SetDataForRefresh(string accountingCompanyId, string orderNumber)
		{
			_accountingCompanyId = accountingCompanyId;
			_orderNumber = orderNumber;
		}

		#endregion SetDataForRefresh

		#region GetDocumentDetails

		/// <summary>
		/// Gets the document details.
		/// </summary>
		/// <returns>Task.</returns>
		private async Task GetDocumentDetails()
		{
			List<EntityTechnicalDocument> documents = null;
			// Both ids must be non-blank, otherwise no request is made and nothing is added.
			if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
			{
				// The current cancellation token is released and replaced before each request, and
				// the new token is handed to the data service call.
				ReleaseCurrentCancelationToken();
				CancellationToken token = CreateCurrentCancelationToken();
				var request = new GetEntityTechnicalDocumentRequest {CoyId = _accountingCompanyId, OrderNumber = _orderNumber};
				documents = await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocument(request, token);
			}

			// A null or empty result adds nothing; otherwise each document is wrapped in its own
			// view model sharing this collection's navigation context.
			if (documents != null && documents.Any())
			{
				AddRange(documents.Select(y => new EntityTechnicalDocumentViewModel(y, NavigationContext)));
			}
		}

		#endregion GetDocumentDetails
	}
}
