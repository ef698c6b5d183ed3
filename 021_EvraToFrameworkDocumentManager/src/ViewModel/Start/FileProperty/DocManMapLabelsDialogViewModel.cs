/*
 * Runs a dialog that loads the child labels of one source label, lets the user tick any of them,
 * and hands the ticked ones back to the caller. Refresh reads a DocumentManagerParameter for the
 * source label id, sub-category name, already-mapped ids and a save callback, then starts an async
 * load that builds LabelList with rows pre-ticked when their id is already mapped. Row selection
 * changes call back here to recompute the select-all flag and refresh the map command, while
 * toggling select-all pushes the value to every row. Map turns the ticked rows into DmFIleLabel
 * items, passes them to the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class DocManMapLabelsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Caller's callback that receives the mapped labels; when it is null, Map skips it but
        /// still closes.
        /// </summary>
        private Action<SpecialisedObservableCollection<DmFIleLabel>> SaveAction;
        /// <summary>
        /// Parent label whose children are listed; when null, no load runs, LabelList stays null
        /// and Map cannot execute.
        /// </summary>
        private int? _selectedSourceLabelIdForMapping;
        /// <summary>
        /// Ids that start ticked when the list is built.
        /// </summary>
        private List<int?> _mappedLabels;

        #endregion

        #region Members

        private SpecialisedObservableCollection<DMLabelListResponseViewModel> _labelList;

        public SpecialisedObservableCollection<DMLabelListResponseViewModel> LabelList
        {
            get { return _labelList; }
            set { Set(() => LabelList, ref _labelList, value); }
        }

        private string _subCategoryName;

        public string SubCategoryName
        {
            get { return _subCategoryName; }
            set { Set(() => SubCategoryName, ref _subCategoryName, value); }
        }

        private bool _isSelectAll;

        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Set returns true only on a real change, so rows are re-ticked only when the
                // value actually flips.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        private RelayCommand _mapCommand;

        public RelayCommand MapCommand
        {
            get
            {
                if (_mapCommand == null)
                {
                    // Built on first access; CanMap decides whether the button is enabled.
                    _mapCommand = new RelayCommand(Map, CanMap);
                }
                return _mapCommand;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DocManMapLabelsDialogViewModel() : base("Map Tags", "Map Tags")
        {
        }

        #endregion

        #region Public Methods

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            // The task is not awaited, so Refresh returns before the list arrives.
            var t = GetDMSourceList();
        }

        public override void RaiseCommandChanges()
        {
            if (_mapCommand != null)
            {
                _mapCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the fields with their earlier values.
            var docManParameter = parameter as DocumentManagerParameter;
            if (docManParameter != null)
            {
                // Properties
                _selectedSourceLabelIdForMapping = docManParameter.LabelId;
                SubCategoryName = docManParameter.SubCategoryName;
                _mappedLabels = docManParameter.MappedLabels;

                // Save action
                SaveAction = docManParameter.OnSave;
            }
        }

        private void SetDialogTitle()
        {
            if (!string.IsNullOrWhiteSpace(SubCategoryName))
            {
                // A name of "Invoices" gives the title "Map Invoices"; a blank name keeps the
                // constructor's title.
                Title = "Map " + SubCategoryName;
            }
        }

        private async Task GetDMSourceList()
        {
            if (_selectedSourceLabelIdForMapping != null)
            {
                // Paired with RemoveIsBusy in the finally block, so the busy indicator clears even
                // on cancellation.
                AddIsBusy();
                CancellationToken token = GetCurrentCancellationToken();
                List<DMLabelListResponse> response = null;
                try
                {
                    // Call API
                    response = await VMService.DataService.VDocumentAPI.GetDMLabelList(new DMLabelListRequest() { ParentLabelId = _selectedSourceLabelIdForMapping}, token);
                }
                catch (OperationCanceledException)
                {
                    // Catch the cancellation
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After a cancellation response is still null, and a null or empty response leaves
                // LabelList as it was.
                if (response != null && response.Any())
                {
                    // Each row gets the selection callback so later ticks update the select-all
                    // flag and the command.
                    LabelList = new SpecialisedObservableCollection<DMLabelListResponseViewModel>(response.Select(x => new DMLabelListResponseViewModel(x, NavigationContext)
                    {
                        OnLabelSelectionChanged = OnLabelSelectionChanged,
                        IsSelected = SetIsSelected(x.LabelId)
                    }));

                    // Sets the select-all flag once for the initial ticks, e.g. all rows already
                    // mapped gives true.
                    UpdateIsSelectAllFlag();
                }
            }
        }

        private bool SetIsSelected(int labelId)
        {
            var result = false;
            if(_mappedLabels != null && _mappedLabels.Any())
            {
                // With mapped ids 3 and 7, the row with id 7 starts ticked and the row with id 5
                // does not.
                result = _mappedLabels.Contains(labelId);
            }

            return result;
        }

        private void OnLabelSelectionChanged()
        {
            UpdateIsSelectAllFlag();
            RaiseCommandChanges();
        }

        protected void UpdateIsSelectAllFlag()
        {
            // Writes the backing field, not the property, so the setter's push to every row is not
            // triggered; an empty list gives false because All alone would return true.
            _isSelectAll = LabelList != null && LabelList.Any() && LabelList.All(i => i.IsSelected);
            RaisePropertyChanged(() => IsSelectAll);
        }
        
        /// <summary>
        /// Enabled only when a list exists and at least one row is ticked.
        /// </summary>
        private bool CanMap()
        {
            // Check if atleast one is selected
            return _labelList != null && _labelList.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Each ticked row's ParentLabelId becomes the SubCategoryId of its DmFIleLabel.
        /// </summary>
        private void Map()
        {
            // Map
            var result = new SpecialisedObservableCollection<DmFIleLabel>(_labelList.Where(y => y.IsSelected).Select(x => new DmFIleLabel() { LabelId= x.LabelId, LabelName = x.LabelName, SubCategoryId = x.ParentLabelId}));
            if (SaveAction != null)
            {
                SaveAction(result);
            }
            // Closes whether or not a callback was supplied.
            CloseAfterSave();
        }

        private void OnIsSelectAllChanged()
        {
            // Select or unselect all items based on value
            if (LabelList != null && LabelList.Any())
            {
                // Sets every row to the new select-all value.
                LabelList.ForEach(i => i.ChangeSelection(_isSelectAll));
            }

            // The tick state of the rows has changed, so the map command must re-check CanMap.
            RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Releases the rows and drops the command and callback; reading MapCommand afterwards
        /// would build a new command.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup label list
            if (LabelList != null)
            {
                LabelList.Cleanup();
                LabelList = null;
            }

            _mapCommand = null;
            SaveAction = null;

            base.Cleanup();
        }
    }
}
