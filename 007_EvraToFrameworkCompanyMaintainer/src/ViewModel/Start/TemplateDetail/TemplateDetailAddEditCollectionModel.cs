/*
 * Builds the question list for a vetting template editor. Refresh loads the template's validation
 * titles and wraps each in an item view model. It pre-selects items whose VTL_ID is in the list
 * given at construction and keeps a "selected/total" header up to date. Each selection change sets
 * IsSelected on the chosen items and turns IsShowInVmdm off on every other item, so that flag can
 * stay on only for selected questions. The onPropertyChange callback is not called here; it is
 * passed to every item wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.TemplateDetail
{
    public class TemplateDetailAddEditCollectionModel : SpecialisedObservableCollection<VettingTemplateValidationDetailsViewModel>
    {
        #region Private Members

        /// <summary>
        /// Given to each item wrapper in Refresh; cleared by Cleanup.
        /// </summary>
        private Action OnIsShowInVmdmChanged;
        private string _templateId;
        private List<string> _selectedVettingTitles;
        private string _listHeader;
        private bool _isReadOnly;
        #endregion

        #region Public Members

        public string ListHeader
        {
            get { return _listHeader; }
            set { Set(() => ListHeader, ref _listHeader, value); }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        #endregion

        #region Constructor
        public TemplateDetailAddEditCollectionModel(INavigationContext navigationContext, string templateId, List<string> selectedVettingTitles, bool isReadOnly, Action onPropertyChange) : base(navigationContext)
        {
            _templateId = templateId;
            _selectedVettingTitles = selectedVettingTitles;
            // Assigns the field directly, so no IsReadOnly change notification is raised during
            // construction.
            _isReadOnly = isReadOnly;
            this.OnIsShowInVmdmChanged = onPropertyChange;
        }
        #endregion

        #region Get Data

        private async Task<List<VettingTemplateValidationDetails>> GetDataAsync()
        {
            var data = new List<VettingTemplateValidationDetails>();

            var request = new VettingValidationTemplateDetailRequest()
            {
                Identifier = _templateId,
            };

            AddIsBusy();
            try
            {
                // The busy indicator covers only this call; a cancellation returns the empty list
                // created above.
                data = await VMService.DataService.ShipsureMaintainerService.GetVettingValidationTemplateTitles(request);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return data;
        }
        #endregion

        #region Public function
        public override async void Refresh()
        {
            this.Clear();
            var list =await GetDataAsync();
            if (list != null && list.Any())
            {
                foreach (var tem in list)
                {
                    // Flags are set on the raw details before they are wrapped, matched on VTL_ID
                    // by exact string equality.
                    tem.IsSelected = _selectedVettingTitles != null && _selectedVettingTitles.Any(x => x == tem.VTL_ID);
                }

                AddRange(list.Select(x => new VettingTemplateValidationDetailsViewModel(x, NavigationContext, OnIsShowInVmdmChanged)).OrderByDescending(x => x.IsSelected));

                // The selection is pushed only when _templateId is non-null and at least one title
                // is listed; otherwise only the IsSelected flags apply.
                if (_templateId != null && _selectedVettingTitles != null &&  _selectedVettingTitles.Any())
                {
                    MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<VettingTemplateValidationDetailsViewModel>(this.Items.Where(x => _selectedVettingTitles.Contains(x.VTL_ID)).ToList()));
                }

                // With 10 items of which 3 are selected, this gives "Selected Vetting Questions
                // (3/10)". When nothing is loaded the header keeps its previous text.
                this.ListHeader = $"Selected Vetting Questions ({this.Items.Where(x => x.IsSelected).Count() }/{ Items.Count})";
            }
            base.Refresh();
        }

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<VettingTemplateValidationDetailsViewModel> selectedItems)
        {
            // Here the count comes from the selection passed in, not from the items' IsSelected
            // flags.
            this.ListHeader = $"Selected Vetting Questions ({selectedItems.Count}/{ Items.Count})";

            selectedItems.ForEach(x => x.IsSelected = true);
            // Contains is a linear search, so this step scales with items times selected items;
            // the ToList copy is taken before any flag is changed.
            Items.Where(x => !selectedItems.Contains(x)).ToList().ForEach(x => x.IsShowInVmdm = false);

            base.SelectedItemsChanged(selectedItems);
        }

        public override void Cleanup()
        {
            // After Cleanup, a Refresh finds no titles to pre-select, and items wrapped afterwards
            // receive no callback.
            _selectedVettingTitles = null;
            OnIsShowInVmdmChanged = null;
            base.Cleanup();
        }
        #endregion

    }
}
