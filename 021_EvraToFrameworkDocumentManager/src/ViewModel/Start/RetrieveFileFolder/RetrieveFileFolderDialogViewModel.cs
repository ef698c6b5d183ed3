namespace EvraTo.Framework.DocumentManager.ViewModel.Start.RetrieveFileFolder
{
    #region Usings

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
    using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.DocumentManager.Data;

    #endregion Usings

    /// <summary>
    /// The view Model for Restore section.
    /// </summary>
    public class RetrieveFileFolderDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        public static readonly DependencyProperty TreeListViewProperty = DependencyProperty.RegisterAttached("TreeListView", typeof(RadTreeListView), typeof(RetrieveFileFolderDialogViewModel), new FrameworkPropertyMetadata(OnTreeListViewChanged));
        private static RadTreeListView TreeListView = null;

        private bool _isPermanentDelete;
        private Action<string, bool> _refreshAfterSave;
        private List<string> _fileTypes;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private RetrieveDocumentFileDetailResponseCollection _retrieveFileFolderList;

        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the from date.
        /// </summary>
        /// <value>
        /// The from date.
        /// </value>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        /// <summary>
        /// Gets or sets the to date.
        /// </summary>
        /// <value>
        /// The to date.
        /// </value>
        public DateTime? Todate
        {
            get { return _toDate; }
            set { Set(() => Todate, ref _toDate, value); }
        }

        /// <summary>
        /// Gets or sets the retrieve file folder list.
        /// </summary>
        public RetrieveDocumentFileDetailResponseCollection RetrieveFileFolderList
        {
            get { return _retrieveFileFolderList; }
            set { Set(() => RetrieveFileFolderList, ref _retrieveFileFolderList, value); }
        }

        /// <summary>
        /// Gets search command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        /// <summary>
        /// Gets clear command.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        #endregion Properties

        #region Attached Property

        /// <summary>
        /// Sets the tree list view.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="value">The value.</param>
        public static void SetTreeListView(DependencyObject element, RadTreeListView value)
        {
            element.SetValue(TreeListViewProperty, value);
        }

        /// <summary>
        /// Gets the tree list view.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The tree list view.</returns>
        public static RadTreeListView GetTreeListView(DependencyObject element)
        {
            return (RadTreeListView)element.GetValue(TreeListViewProperty);
        }

        /// <summary>
        /// Called when the tree list view changes.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnTreeListViewChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The static field holds the last tree list bound through this attached property,
            // shared by every instance of this view model.
            TreeListView = obj as RadTreeListView;
        }

        #endregion Attached Property

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveFileFolderDialogViewModel"/> class.
        /// </summary>
        public RetrieveFileFolderDialogViewModel() : base("Restore", "Restore")
        {
            if (IsInDesignMode)
            {
                RetrieveFileFolderList = new RetrieveDocumentFileDetailResponseCollection(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
            }
        }

        #endregion Constructors

        #region Protected

        /// <summary>
        /// Refreshes this view.
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Rules are added before the dates are set, so setting Todate and FromDate below is
            // already checked against them.
            CreateValidationRules();
            ExtractParameter(parameter);
            // Todate is set before FromDate so the FromDate rule sees the new To date; for
            // example, on 15 Aug the range is 15 Feb to 15 Aug.
            Todate = DateTime.Now;
            FromDate = DateTime.Now.AddMonths(-6);
            // The first search runs at once with the default six-month range.
            Search();
        }

        #endregion Protected

        #region Public

        /// <summary>
        /// Function closes the window.
        /// </summary>
        public override void Close()
        {
            // Once anything has been deleted permanently, closing still refreshes the caller, with
            // no id and not as a draft.
            if (_isPermanentDelete && _refreshAfterSave != null)
            {
                _refreshAfterSave(null, false);
            }

            base.Close();
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Creates the validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => Todate, () =>
            {
                var validationMessage = string.Empty;

                // Only a From date with no To date fails here; both empty is allowed.
                if (FromDate.HasValue && !Todate.HasValue)
                {
                    validationMessage = "To date is missing.";
                }

                return validationMessage;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var validationMessage = string.Empty;
                if (Todate.HasValue && !FromDate.HasValue)
                {
                    validationMessage = "From date is missing.";
                }
                else if (Todate.HasValue && Todate.Value.Date < FromDate.Value.Date)
                {
                    validationMessage = "From Date is greater than To Date.";
                }

                return validationMessage;
            });
        }

        /// <summary>
        /// Extracts parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameter(object parameter)
        {
            if (parameter is DocumentManagerParameter)
            {
                var paramData = parameter as DocumentManagerParameter;
                if (paramData != null)
                {
                    _refreshAfterSave = paramData.RefreshAfterSave;
                    _fileTypes = paramData.FileTypes;
                }
            }
        }

        /// <summary>
        /// Performs search operation in the restore section.
        /// </summary>
        private void Search()
        {
            // Search does nothing when either date rule fails, leaving the earlier results shown.
            if (Validate())
            {
                InitialiseRetrieveFileFolderList();
                RefreshRetrieveFileFolderList();
            }
        }

        /// <summary>
        /// Initialises the retrieve file folder list.
        /// </summary>
        private void InitialiseRetrieveFileFolderList()
        {
            // The collection is built once. Later searches reuse it, with the dates sent through
            // SetSearchRequest.
            if (_retrieveFileFolderList == null)
            {
                RetrieveFileFolderList = new RetrieveDocumentFileDetailResponseCollection(
                    NavigationContext, new EvraTo.Framework.Common.Model.DocumentManager.RetrieveDocumentFileDetailRequest
                    {
                        FromDate = FromDate,
                        ToDate = Todate,
                        FileTypes = _fileTypes
                    })
                {
                    // These callbacks link the collection back to this dialog: a finished restore
                    // refreshes the caller and closes, busy state is shared, and a permanent
                    // delete is recorded.
                    OnRetriveComplete = RefreshAfterSave,
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    SetIsPermanentDelete = SetIsPermanentDelete
                };
            }
        }

        /// <summary>
        /// Refreshes the retrieve file folder list.
        /// </summary>
        private void RefreshRetrieveFileFolderList()
        {
            if (_retrieveFileFolderList != null)
            {
                // Each search sends the current date range and file types, so a reused collection
                // never keeps an old range.
                _retrieveFileFolderList.SetSearchRequest(_fromDate, _toDate, _fileTypes);
                _retrieveFileFolderList.Refresh();
            }
        }

        /// <summary>
        /// Clear registers.
        /// </summary>
        private void Clear()
        {
            // Clear resets to the default six-month range and searches again, as when the dialog
            // opens.
            Todate = DateTime.Now;
            FromDate = DateTime.Now.AddMonths(-6);
            Search();
        }

        /// <summary>
        /// Refreshes the after save.
        /// </summary>
        private void RefreshAfterSave(string retrieveDmId, bool isDraftFile)
        {
            if (_refreshAfterSave != null)
            {
                _refreshAfterSave(retrieveDmId, isDraftFile);
            }

            // The dialog closes after a restore even when the caller gave no refresh callback.
            CloseAfterSave();
        }

        /// <summary>
        /// Sets the is permanent delete.
        /// </summary>
        private void SetIsPermanentDelete()
        {
            // The flag only ever goes from false to true, so one permanent delete triggers the
            // refresh when the dialog closes.
            _isPermanentDelete = true;
        }

        /// <summary>
        /// Clean up all data from navigation view model.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_retrieveFileFolderList != null)
            {
                _retrieveFileFolderList.Cleanup();
                _retrieveFileFolderList = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }

            if (_fileTypes != null)
            {
                // Clearing the list also empties the list passed in by the caller, because it is
                // the same object.
                _fileTypes.Clear();
                _fileTypes = null;
            }

            base.Cleanup();
        }

        #endregion Private
    }
}
