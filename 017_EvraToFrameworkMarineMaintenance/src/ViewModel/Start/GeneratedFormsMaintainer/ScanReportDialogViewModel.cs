/*
 * Drives the Scan Report dialog around a FormTemplateScrollCollectionViewModel. Refresh marks the
 * view busy, creates the collection once with OnRefreshComplete pointing back at
 * RaiseCommandChanges, and reloads it. Busy is cleared only in RaiseCommandChanges, which also
 * re-queries the export command, so the busy state lasts until the collection reports completion.
 * Cleanup disposes of the collection and drops the reference.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Scan Report Dialog View Model
    /// </summary>
    public class ScanReportDialogViewModel : BaseNavigationViewModel
    {
        #region --Members--

        /// <summary>
        /// Scan Report Collection
        /// </summary>
        private FormTemplateScrollCollectionViewModel _scanReportCollection;
        #endregion

        #region --Public Properties--

        /// <summary>
        /// Scan Report Collection
        /// </summary>
        public FormTemplateScrollCollectionViewModel ScanReportCollection
        {
            get { return _scanReportCollection; }
            set { Set(() => ScanReportCollection, ref _scanReportCollection, value); }
        }
        #endregion

        #region --Constructor, Destructor--

        public ScanReportDialogViewModel()
            : base("Scan Report", "Scan Report")
        {
        }

        #endregion

        #region --Public Override Events--
        /// <summary>
        /// Adds one busy mark per call; the matching removal comes from RaiseCommandChanges through
        /// OnRefreshComplete.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            AddIsBusy();

            InitialiseScanReportCollection();

            ScanReportCollection.Refresh();
        }

        /// <summary>
        /// RemoveIsBusy runs on every call, not only at the end of a refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            RemoveIsBusy();

            // Both checks are needed because the collection exists only after the first Refresh.
            if (_scanReportCollection != null && _scanReportCollection.ExportExcelCommand != null)
            {
                _scanReportCollection.ExportExcelCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }
        #endregion

        #region --Private Functions--

        /// <summary>
        /// Initialise Scan Report Collection
        /// </summary>
        private void InitialiseScanReportCollection()
        {
            // Built only once, so later refreshes reuse the same collection and its completion
            // callback.
            if (ScanReportCollection == null)
            {
                ScanReportCollection = new FormTemplateScrollCollectionViewModel(NavigationContext){
                    OnRefreshComplete = RaiseCommandChanges
                };
            }
        }
        #endregion

        #region --Cleanup--

        /// <summary>
        /// Cleans up the collection before the base so it is released while this view model is
        /// still intact.
        /// </summary>
        public override void Cleanup()
        {
            if (_scanReportCollection != null)
            {
                _scanReportCollection.Cleanup();

                _scanReportCollection = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
