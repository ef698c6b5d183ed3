/*
 * Loads vessel certificates page by page for a scrolling list. The base scroll collection calls
 * GetItems with a page request. GetItems copies the page number and size into the shared Filter,
 * queries the certificate manager API and wraps each returned preview in a
 * VesselCertificateViewModel. The page metadata from the response goes back to the base class. The
 * three cell border styles sit in static fields that the constructor builds and Cleanup releases,
 * so all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class CertificatesScrollSummaryCollection : BaseScrollCollection<VesselCertificateViewModel>
    {
        #region properties

        #region fields

        private string selectedExportFormat;
        private List<WorkBasketDetailResponse> _pmsCertificates;
        private const int WidthOfIndentColumns = 25;
        private CultureInfo cultureToRestore;
        /// <summary>
        /// These are static, so every instance shares one set: each new instance replaces them, and
        /// Cleanup on any instance sets them to null for all instances.
        /// </summary>
        private static CellBorder borderWhite;
        private static CellBorder borderBlack;
        private static CellBorder borderBlackDotted;
        private bool _isMultiSelect;
        private bool _isOpen;
        private CertificatePreviewFilter _filter;
        private bool _canIncludePMSCertificates;
        private CertificateSummaryItemViewModel _parameter;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public bool _isActionsEnable;
        private string _selectedVesselCertificateId;
        public bool IsOpen { get { return _isOpen; } set { Set(() => IsOpen, ref _isOpen, value); } }

        public CertificatePreviewFilter Filter { get { return _filter; } set { Set(() => Filter, ref _filter, value); } }

        #endregion fields

        #region Notification Properties

        public bool CanIncludePMSCertificates { get { return _canIncludePMSCertificates; } set { Set(() => CanIncludePMSCertificates, ref _canIncludePMSCertificates, value); } }
        public CertificateSummaryItemViewModel Parameter
        {
            get { return _parameter; }
            set
            {
                if (Set(() => Parameter, ref _parameter, value))
                {                                      
                }
            }
        }
        public bool IsActionsEnable
        {
            get { return _isActionsEnable; }
            set
            {
                if (Set(() => IsActionsEnable, ref _isActionsEnable, value))
                {
                }
            }
        }
        public string SelectedVesselCertificateId { get { return _selectedVesselCertificateId; } set { Set(() => SelectedVesselCertificateId, ref _selectedVesselCertificateId, value); } }
        #endregion Notification Properties

        #endregion properties

        #region public methods

        /// <summary>
        /// The filter passed in is kept by reference and reused for every page request. Its
        /// PageNumber and PageSize are overwritten on each fetch, so a caller holding the same
        /// filter sees those values change.
        /// </summary>
        public CertificatesScrollSummaryCollection(INavigationContext context, CertificatePreviewFilter filter) : base(context, false)
        {
            Filter = filter;
            if (_parameter != null && _parameter.MenuItem != null && (_parameter.MenuItem.UserMenuItemType == UserMenuItemType.PmsResponsePage || _parameter.MenuItem.UserMenuItemType == UserMenuItemType.CertificatesByFlagPage))
            {
                _isActionsEnable = false;

            }
           // Each border is a thin or dotted line in fully opaque white or black. They are rebuilt
           // on every construction, so they are available again after an earlier Cleanup nulled
           // them.
           borderWhite = new CellBorder(CellBorderStyle.Thin, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 255, 255, 255)));
            borderBlack = new CellBorder(CellBorderStyle.Thin, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)));
            borderBlackDotted = new CellBorder(CellBorderStyle.Dotted, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)));
        }
        /// <summary>
        /// Returns one page of certificate view models. If there is no Filter, the call is
        /// cancelled, or the response or its Result is null, it returns ScrollResult's empty result
        /// instead.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselCertificateViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CertificatePreview>> result = null;

            if (Filter != null)
            {
                AddIsBusy();
                try
                {
                    if (request != null)
                    {
                        // The filter is the request body sent to the API, so it has to carry the
                        // page the base collection asked for. A null request leaves the paging
                        // values from the previous call in place.
                        Filter.PageNumber = request.PageNumber;
                        Filter.PageSize = request.PageSize;
                    }
                    // A cancelled token lands in the empty catch below, so result stays null and
                    // the method returns the empty result. Any other exception still propagates,
                    // after the finally block runs.
                    result = await VMService.DataService.SSCertificateManagerAPI.SearchVesselCertificatesPaged(Filter, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on success, on cancellation and on error, so every AddIsBusy is matched
                    // and the busy indicator cannot stay on.
                    RemoveIsBusy();
                }
            }
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new VesselCertificateViewModel(NavigationContext, x, false)).ToList();
                // Total pages, total records, page size and page number are taken from the
                // response rather than the request, so the base collection pages by what the
                // server reports.
                return new ScrollResult<List<VesselCertificateViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            // Reached when Filter is null, when the fetch was cancelled, or when the response or
            // its Result is null.
            return ScrollResult<List<VesselCertificateViewModel>>.EmptyResult();
        }
        #endregion public methods
        /// <summary>
        /// Overriden base method
        /// Performing cleanup activities for this viewModel
        /// </summary>
        public override void Cleanup()
        {
            // These fields are static, so clearing them here also clears the borders of every
            // other live instance until another instance is constructed.
            borderWhite = null;
            borderBlack = null;
            borderBlackDotted = null;
            base.Cleanup();
        }
    }
}
