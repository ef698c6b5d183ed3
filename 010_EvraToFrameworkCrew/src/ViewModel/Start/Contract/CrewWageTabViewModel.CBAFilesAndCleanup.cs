/*
 * Fetches the selected contract's CBA documents from cloud storage, keeps the budget-variance
 * indicator and seniority pay items in step with the pay elements, and releases the tab's state on
 * teardown. GetFileFromCloud first asks GetDownloadRequest to search for uploaded CBA documents
 * matched to the selected contract. It then downloads each document in turn and marks the view
 * model busy around every download. ShowBudgetVarianceIcon compares the budgeted wage total with
 * the pay element total, then calls UpdateAndAddSeniorityPayItem, which reads and resets the flag
 * recording whether seniority items existed before a save. Cleanup detaches handlers and message
 * registrations, releases collections and caches, and nulls commands before calling the base
 * cleanup.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    using System;
    using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows;
	using CefSharp;
	using GalaSoft.MvvmLight.Command;
	using GalaSoft.MvvmLight.Messaging;
	using EvraTo.Contracts.Custom.Crew;
	using EvraTo.Contracts.Custom.Document;
	using EvraTo.Contracts.DtoClasses;
	using EvraTo.DataServices.Shared.Contracts.Common;
	using EvraTo.DataServices.Shared.Contracts.Crew;
	using EvraTo.DataServices.Shared.Enumerations.Common;
	using EvraTo.DataServices.Shared.Enumerations.Crew;
	using EvraTo.DataServices.Shared.Enumerations.Document;
	using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.Framework.Common;
	using EvraTo.Framework.Common.Messaging;
	using EvraTo.Framework.Common.Model;
	using EvraTo.Framework.Common.Model.Crew;
	using EvraTo.Framework.Common.Model.DocumentAPI;
	using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
	using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
	using EvraTo.Framework.Common.Module.Patterns.Tabs;
	using EvraTo.Framework.Common.Module.ViewModel;
	using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
	using EvraTo.Framework.Common.Module.ViewModel.Lookups;
	using EvraTo.Framework.Common.Module.ViewModelBase;
	using EvraTo.Framework.Common.ViewModel;
	using Newtonsoft.Json;
	using System.Windows.Controls;

	/// <summary>
	/// It is ViewModel for Contract Wage Tab in Contract MainView
	/// </summary>
	public partial class CrewWageTabViewModel : TabItemViewModel
    {
		#region Method
		/// <summary>
		/// Get file from cloud.
		/// </summary>
		/// <param name="token">token.</param>
		/// <returns>filePath as string.</returns>
		private async Task<List<string>> GetFileFromCloud(CancellationToken token)
		{
			// The search runs first; a null or empty result skips the loop and the method returns
			// an empty list rather than null.
			var downloadRequestList = await this.GetDownloadRequest(token);
			List<string> documentPaths = new List<string>();
			if (downloadRequestList != null && downloadRequestList.Any())
			{
				foreach (var downloadRequest in downloadRequestList)
				{
					((BaseViewModel)this).AddIsBusy();
					// AddIsBusy runs just before this try, so the finally's RemoveIsBusy pairs
					// with it on every iteration, including cancelled ones.
					try
					{
						string documentPath = string.Empty;
						// GetDownloadRequest sets only Identifier on each request, so no file name
						// is supplied from there for ShortFileName.
						CustomQueueRequest customQueue = new CustomQueueRequest() { HideDownloadedDocumentOnUI = false, ShowFileDownloadedMessage = true, ShortFileName = downloadRequest.FileName };
						// The request's identifier becomes EttId, while the EtxId value is the
						// same fixed value for every download.
						documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = downloadRequest.Identifier, EtxId = "GLAS00000177" }, customQueue, token);
						documentPaths.Add(documentPath);
					}
					catch (OperationCanceledException)
					{
						// A cancelled download is skipped and the loop moves on, so the returned
						// list can hold fewer paths than there were requests.
						continue;
					}
					finally
					{
						((BaseViewModel)this).RemoveIsBusy();
					}
				}
			}
			return documentPaths;
		}

		/// <summary>
		/// Gets the download request.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		private async Task<List<CloudDocumentDownloadRequest>> GetDownloadRequest(CancellationToken token)
		{
			// The selected contract identifier is used both as a matched identifier and as the
			// contract-id field value, limited to uploaded documents in the CBA category.
			// SelectedContract is dereferenced here, so it must be set before this runs.
			var searchRequest = new CloudDocumentSearchRequest()
			{
				MatchedIdentifiers = new List<string>() { this.SelectedContract.Identifier },
				DocumentCategories = new List<DocumentCategory>() { DocumentCategory.CrewContractCBA },
				Status = CloudUploadStatus.Uploaded,
				FieldValue = this.SelectedContract.Identifier,
				FieldInfo = new FieldInfo(CloudDocumentFieldIndex.GWAM_Contract_Id)
			};
			List<CloudDocumentSearchResponse> documents = new List<CloudDocumentSearchResponse>();
			List<CloudDocumentDownloadRequest> downloadRequests = new List<CloudDocumentDownloadRequest>();
			try
			{
				// Cancellation of the search is swallowed; documents keeps its empty list and an
				// empty request list is returned.
				documents = await this.VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(searchRequest, token);
			}
			catch (OperationCanceledException)
			{
			}

			if (documents != null && documents.Any())
			{
				foreach (var searchResponse in documents)
				{
					// Null entries in the search response are skipped rather than turned into
					// requests.
					if (searchResponse != null)
					{
						downloadRequests.Add(new CloudDocumentDownloadRequest() { Identifier = searchResponse.CloudDocumentIdentifier });
					}
				}
			}
			return downloadRequests;
		}

		/// <summary>
		/// Sets is cba available.
		/// </summary>
		private void SetIsCBAAvailable()
		{
			// IsCBAVisible needs both the download permission flag and an accessible contract;
			// with no selected contract it keeps its previous value.
			if (SelectedContract != null)
			{
				this.IsCBAVisible = _isCBADownloadPermission && SelectedContract.IsAccessible;
			}

			// Only a true visibility clears IsContractAndCBAMissing; a false visibility leaves
			// that flag as it was.
			if (SelectedContract != null && this.IsCBAVisible)
			{
				this.IsContractAndCBAMissing = false;
			}
		}
		/// <summary>
		/// Displays the budget variance icon.
		/// </summary>
		public void ShowBudgetVarianceIcon(bool isSeniorityPayItemRemoved = false)
		{
			// The icon shows only when both totals are present and differ, and a null on either
			// side hides it. For example, budgeted 1000 with assigned 900 gives RedError, while
			// budgeted 1000 with assigned 1100 gives RedWarning.
			this.IsBudgetVarianceVisible = this.PayElement?.TotalValue != null && this.BudgetedCrewWageTotal != null && this.BudgetedCrewWageTotal != this.PayElement.TotalValue;
			// When the icon is hidden, the KPI and tooltip keep their last values.
			if (this.IsBudgetVarianceVisible)
			{
				if (this.BudgetedCrewWageTotal > this.PayElement.TotalValue)
				{
					this.BudgetVarianceKPI = KPI.RedError;
					this.BudgetVarianceToolTip = "Assigned Wage Total less than Budgeted Total.";
				}
				else if (this.BudgetedCrewWageTotal < this.PayElement.TotalValue)
				{
					this.BudgetVarianceKPI = KPI.RedWarning;
					this.BudgetVarianceToolTip = "Assigned Wage Total exceeds the Budgeted Total.";
				}
			}
			// Runs whether or not the icon is shown, passing on whether a seniority pay item was
			// just removed.
			this.UpdateAndAddSeniorityPayItem(isSeniorityPayItemRemoved);
		}

		/// <summary>
		/// This is used to update and add seniority pay item
		/// </summary>
		private void UpdateAndAddSeniorityPayItem(bool isSeniorityPayItemRemoved = false)
		{
			// Applies only when the selected wage scale has the
			// WhenRankSelectedCalculatedOnShipsMaster seniority type; otherwise nothing changes
			// here, including the before-save flag.
			if (this.SelectedWageScale != null && this.SelectedWageScale.SeniorityType == EnumMetadataExtensions.GetCachedKeyInt(WageScaleSeniorityType.WhenRankSelectedCalculatedOnShipsMaster))
			{
				// An earlier true value of the before-save flag is kept rather than recomputed.
				if (!this._isSeniorityItemsExistsBeforeSave)
				{
					// Seniority items are pay elements whose PayItemId is either the
					// SeniorityGuaranteed or the SeniorityGuaranteedNRS key.
					this._isSeniorityItemsExistsBeforeSave = this.PayElement != null && this.PayElement.Any(x => x.PayItemId == PayScaleItems.SeniorityGuaranteed.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityGuaranteedNRS.GetCachedKey());
				}
				bool isSeniorityItemsExistsAfterSave = this.PayElement != null && this.PayElement.Any(x => x.PayItemId == PayScaleItems.SeniorityGuaranteed.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityGuaranteedNRS.GetCachedKey());
				bool isAnySeniorityPayItemsAddedOrUpdated = this.IsSeniorityPayItemsAdded || IsSeniorityPayItemsUpdated;

				// The refresh runs only during initial load, when no seniority items were added,
				// updated or removed, and when either seniority items existed both before and now
				// or none existed on load. If they existed on load, the pay elements must also be
				// loaded.
				if (((this._isSeniorityItemsExistsBeforeSave && isSeniorityItemsExistsAfterSave) || !_isSeniorityPayItemExistsOnLoad)
					&& _isInitialLoad && !isAnySeniorityPayItemsAddedOrUpdated && !isSeniorityPayItemRemoved && (_isPayElementsLoaded || !_isSeniorityPayItemExistsOnLoad))
				{
					if (this.PayElement != null)
					{
						this.SetSeniorityPayElements(this.PayElement.Select(x => x.Entity).ToList());
						// The total sums the values of both seniority item kinds, so items of 200
						// and 50 give 250; with no such items the sum is 0.
						this._totalSeniorityRate = this.PayElement.Where(x => x.PayItemId == PayScaleItems.SeniorityGuaranteed.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityGuaranteedNRS.GetCachedKey()).Sum(y => y.PayItemValue);
					}

					this.SetSeniorityCapMessage();
				}
				// The flag is reset so that the next call works out the before-save state again.
				this._isSeniorityItemsExistsBeforeSave = false;
			}
		}

		/// <summary>
		/// Removes the pay elements before updation.
		/// </summary>
		private void RemovePayElementsBeforeUpdation()
		{
			if (this.PayElement != null && this.PayElement.Any())
			{
				// The matches are copied to a list first, so RemoveRange does not change
				// PayElement while the Where query is still enumerating it.
				var items = this.PayElement.Where(x => x.PayItemId == PayScaleItems.SeniorityGuaranteed.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityGuaranteedNRS.GetCachedKey()).ToList();
				this.PayElement.RemoveRange(items);
			}
		}

		/// <summary>
		/// Clean up the object
		/// </summary>
		public override void Cleanup()
        {
            _startMarkingDirty = false;

			// Each unregistration names a message type, a token where used, and a handler; the
			// messenger stops delivering only to matching registrations.
			Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractStartDateChangedToken", this.OnContractStartDateChanged);
			Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", this.OnContractEndDateChanged);
			Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", this.OnContractPayBasisTypeChanged);
			Messenger.Default.Unregister<EntityChangedMessage<CrewContractDetailMain>>(this, this.OnCrewContractDetailsUpdated);
			if (_availableWagePayScaleRanks != null)
			{
				_availableWagePayScaleRanks.Cleanup();
				_availableWagePayScaleRanks = null;
			}

			if (_wageScaleList != null)
			{
				_wageScaleList.Cleanup();
				_wageScaleList = null;
			}

			if (PayElement != null)
			{
				// The collection handler comes off first, then each item's handler over a copied
				// snapshot, and only then does the collection's own Cleanup run.
				PayElement.CollectionChanged -= this.PayElement_CollectionChanged;
				var payElements = PayElement.ToList();
				payElements.ForEach(x => x.PropertyChanged -= this.PayElementItem_PropertyChanged);
				PayElement.Cleanup();
				PayElement = null;
			}

			if (ContributionAndRates != null)
			{
				// Follows the same order as PayElement: the collection handler, then each item's
				// handler, then Cleanup.
				ContributionAndRates.CollectionChanged -= this.ContributionAndRates_CollectionChanged;
				var contributionAndRates = ContributionAndRates.ToList();
				contributionAndRates.ForEach(x => x.PropertyChanged -= this.ContributionAndRatesItem_PropertyChanged);
				ContributionAndRates.Cleanup();
				ContributionAndRates = null;
			}
			// Some fields are emptied with Clear and others released through their own Cleanup;
			// each is null-checked before use and nulled afterwards.
			if (_vesselWageGroupTypeList != null)
			{
				_vesselWageGroupTypeList.Clear();
				_vesselWageGroupTypeList = null;
			}
			if (_nationalityList != null)
			{
				_nationalityList.Clear();
				_nationalityList = null;
			}
			if (_rankLookup != null)
			{
				_rankLookup.Cleanup();
				_rankLookup = null;
			}
			if (_contractDetailsList != null)
			{
				_contractDetailsList.Cleanup();
				_contractDetailsList = null;
			}

			if (_contractList != null)
			{
				_contractList.Clear();
				_contractList = null;
			}
			
			if (_payscaleYearLookup != null)
			{
				_payscaleYearLookup.Clear();
				_payscaleYearLookup = null;
			}

			if (_currencyList != null)
			{
				_currencyList.Clear();
				_currencyList = null;
			}

			if (_selectedWagePayScaleRank != null)
			{
				_selectedWagePayScaleRank.Cleanup();
				_selectedWagePayScaleRank = null;
			}
			if (_existingWageDetails != null)
			{
				_existingWageDetails = null;
			}			
			// Commands and callback fields are only set to null; nothing else is released for
			// them.
			this._previousPersonalisedWageScaleDetails = null;
			this._showPreviousPersonalisedContractCommand = null;
			_personalisedButtonCommand = null;
			_defaultButtonCommand = null;
			_oldContractWageDetails = null;
			_selectedContract = null;
			_selectedWageScale = null;
			_personaliseContributionCommand = null;
			_personalisePayElementCommand = null;
			_searchCommand = null;

			_updateContractProgressStatus = null;
			_updateStartDate = null;
			_updateBudgetWageDetails = null;
			_onRefreshComplete = null;

			_clearCommand = null;
			_showEarnigAndContrubutionCommand = null;
			_showConditionsOfServiceCommand = null;
			_viewCBACommand = null;

			if (_payElementEditableCollectionCache != null)
			{
				// Each cached editable collection that is not null is cleaned up before the
				// dictionary itself is emptied.
				_payElementEditableCollectionCache.Where(cachedCollection => cachedCollection.Value != null).ToList().ForEach(cachedCollection => cachedCollection.Value.Cleanup());
				_payElementEditableCollectionCache.Clear();
				_payElementEditableCollectionCache = null;
			}

			if (_contributionAndRatesEditableCollectionCache != null)
			{
				_contributionAndRatesEditableCollectionCache.Where(cachedCollection => cachedCollection.Value != null).ToList().ForEach(cachedCollection => cachedCollection.Value.Cleanup());
				_contributionAndRatesEditableCollectionCache.Clear();
				_contributionAndRatesEditableCollectionCache = null;
			}

			if (_payElementsForEarningsAndDeduction != null)
			{
				_payElementsForEarningsAndDeduction.Clear();
				_payElementsForEarningsAndDeduction = null;
			}

			if (_payElementsForContribution != null)
			{
				_payElementsForContribution.Clear();
				_payElementsForContribution = null;
			}

			if (_payScaleWithoutHeaderId != null)
			{
				_payScaleWithoutHeaderId.Clear();
				_payScaleWithoutHeaderId = null;
			}

			if (_contractAdditionalDetail != null)
			{
				_contractAdditionalDetail = null;
			}

			if (_errorList != null)
			{
				_errorList.Cleanup();
				_errorList = null;
			}

			if (_rankSeniorityRatesListCache != null)
			{
				// Cached seniority rate lists are emptied one by one, skipping null values, before
				// the cache itself is cleared and dropped.
				_rankSeniorityRatesListCache.ToList().ForEach(cachedList => 
				{ 
					if (cachedList.Value != null) 
					{
						cachedList.Value.Clear();
					}
				});

							_rankSeniorityRatesListCache.Clear();
				_rankSeniorityRatesListCache = null;
			}

			if (_rankSeniorityRatesList != null)
			{
				_rankSeniorityRatesList.Cleanup();
				_rankSeniorityRatesList = null;
			}

			if (SeniorityValidationMessage != null)
			{
				SeniorityValidationMessage.Clear();
				SeniorityValidationMessage = null;
			}

			// Base cleanup runs last, after this class has released its own state.
			base.Cleanup();
        }
        #endregion Method
    }
}
