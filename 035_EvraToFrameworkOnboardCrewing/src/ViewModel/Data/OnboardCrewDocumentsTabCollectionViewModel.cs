/*
 * Loads every document record for one crew member and presents them as a selectable, filterable
 * list. Refresh fetches the records, keeps all of them in _filteredDocumentsTabData, adds them to
 * the visible items, and preselects the document whose id matches _documentId, or else the first
 * document. GetFilterData rebuilds the visible items from that stored list by expiry status. Each
 * selection change invokes the ExternalChanges callback, and ViewByGroupUpdated switches grouping
 * by document group on the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardCrewDocumentsTabCollectionViewModel : BaseEntityCollection<OBCrewDocumentDetailsViewModel>
    {
        #region Fields
        private string _crewId;
        private string _documentId;
        /// <summary>
        /// Holds the whole loaded set, and the visible items are always rebuilt from it, so filters
        /// never narrow an earlier filtered result.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewDocumentDetailsViewModel> _filteredDocumentsTabData;
        #endregion

        #region Properties
        /// <summary>
        /// Invoked on every selection change, before the base handling runs.
        /// </summary>
        public Action ExternalChanges;
        #endregion

        #region Constructor
        public OnboardCrewDocumentsTabCollectionViewModel(INavigationContext navigationContext, string crewId, string documentId) : base(navigationContext)
        {
            _filteredDocumentsTabData = new SpecialisedObservableCollection<OBCrewDocumentDetailsViewModel>(NavigationContext);
            _crewId = crewId;
            _documentId = documentId;
        }
        #endregion

        #region Methods
        protected override async Task Refresh(CancellationToken token)
        {
            List<OBCrewDocumentDetails> result = null;
            AddIsBusy();
            try
            {
                // With no crew id nothing is fetched, so result stays null and the list is left as
                // it was.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewDocumentDetails(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Replaces the stored set only when the new load returned rows; an empty reply
                // keeps the previous set.
                _filteredDocumentsTabData.Clear();
                _filteredDocumentsTabData.AddRange(result.Select(x => new OBCrewDocumentDetailsViewModel(x, NavigationContext)).ToList());

                AddRange(_filteredDocumentsTabData);
                if (Items != null && Items.Any())
                {
                    // For example, if _documentId matches no loaded CrdId, the first item is
                    // selected instead.
                    if (Items.Any(x => x.CrdId == _documentId))
                    {
                        SelectedItem = Items.FirstOrDefault(x => x.CrdId == _documentId);
                    }
                    else
                    {
                        SelectedItem = Items.FirstOrDefault();
                    }
                }
            }
        }
        protected override void OnSelectedItemChanged()
        {
            RaiseExternalChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Classifies each document against today (T): no expiry or expiry after T+90 is valid; T
        /// through T+90 is expiring; T or earlier is expired. An expiry of exactly T counts as both
        /// expiring and expired, and a missing expiry can only be valid, because comparisons with
        /// null are false. With no flag set, the list becomes empty.
        /// </summary>
        public void GetFilterData(bool IsValidSelected, bool IsExpiringSelected, bool IsExpiredSelected)
        {
            List<OBCrewDocumentDetailsViewModel> filteredChildrenVesselList =
                _filteredDocumentsTabData.Where(x => (IsValidSelected && (!x.ExpiryDate.HasValue || x.ExpiryDate > DateTime.Today.AddDays(90))) || (IsExpiringSelected && (x.ExpiryDate >= DateTime.Today && x.ExpiryDate <= DateTime.Today.AddDays(90))) || (IsExpiredSelected && (DateTime.Today >= x.ExpiryDate))).ToList();

            // Visible items are cleared before the filtered subset is added.
            Clear();

            if (filteredChildrenVesselList != null)
            {
                AddRange(filteredChildrenVesselList);
            }

        }

        public void ViewByGroupUpdated(bool viewByGroupValue)
        {
            // Does nothing while the navigation context is dirty or missing.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (viewByGroupValue)
                {
                    // Each true call adds one group description and one ascending sort on
                    // DocumentGroupName.
                    View.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription(nameof(OBCrewDocumentDetailsViewModel.DocumentGroupName)));
                    View.SortDescriptions.Add(new System.ComponentModel.SortDescription(nameof(OBCrewDocumentDetailsViewModel.DocumentGroupName), System.ComponentModel.ListSortDirection.Ascending));
                }
                else
                {
                    // Clears every group and sort description on the view, not only those added
                    // here.
                    View.GroupDescriptions.Clear();
                    View.SortDescriptions.Clear();
                }
            }
        }
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Releases the stored set and the callback before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_filteredDocumentsTabData != null)
            {
                _filteredDocumentsTabData.Cleanup();
                _filteredDocumentsTabData = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
