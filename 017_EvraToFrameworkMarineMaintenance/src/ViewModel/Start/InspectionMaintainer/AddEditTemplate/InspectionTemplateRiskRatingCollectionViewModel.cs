/*
 * Holds the editable risk-rating scale rows of an inspection template. The constructor keeps the
 * grading scale type and the source rows, then starts a color lookup that is not awaited. When the
 * lookup ends, the color list is set and SetScaleTemplateList wraps each source row, wires its
 * handlers and matches its color. Create wires new rows the same way. Row property changes,
 * creates and updates all call the RaiseExternalChanges delegate, and ScaleCount tracks rows not
 * flagged as deleted.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Contracts = EvraTo.Contracts;
using System.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    public class InspectionTemplateRiskRatingCollectionViewModel : EvraTo.Framework.Common.ViewModel.BaseEditableCollection<EvraTo.Framework.Common.Module.ViewModelBase.InspectionTemplateScaleDetailViewModel>
    {
        private string _gradingScaleTypeId;
        private List<EvraTo.Contracts.Custom.Maintainer.InspectionTemplateScaleDetail> _scalesList;
        /// <summary>
        /// Public delegate set by the owner, called whenever a row changes or is created or
        /// updated; Cleanup sets it to null.
        /// </summary>
        public Action RaiseExternalChanges;
        private List<DataServices.Shared.Contracts.Common.Lookup> _scaleColorList;
        private int _scaleCount;

        #region Properties
        /// <summary>
        /// Maintains the list of colors available for the scales
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> ScaleColorList
        {
            get
            {
                return _scaleColorList;
            }
            set
            {
                Set(() => ScaleColorList, ref _scaleColorList, value);
            }
        }

        /// <summary>
        /// Number of rows whose IsDeleted is false, recomputed by UpdateScaleCount after deletes
        /// and collection changes.
        /// </summary>
        public int ScaleCount
        {
            get { return _scaleCount; }
            set
            {
                Set(() => ScaleCount, ref _scaleCount, value);
            }
        }
        #endregion

        #region Constructor
        public InspectionTemplateRiskRatingCollectionViewModel(INavigationContext navigationContext, string gradingScaleTypeId, List<Contracts.Custom.Maintainer.InspectionTemplateScaleDetail> scalesList) : base(navigationContext)
        {
            _gradingScaleTypeId = gradingScaleTypeId;
            _scalesList = scalesList;
            // The load runs without being awaited, so the constructor returns before any rows
            // exist; rows are added at the end of GetScaleColorListAsync.
            _ = GetScaleColorListAsync();
        }
        /// <summary>
        /// Design-time constructor: the scale type, source rows and colors are never set, so no
        /// rows are loaded.
        /// </summary>
        public InspectionTemplateRiskRatingCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Methods


        /// <summary>
        /// Delete flags the row instead of removing it, so it stays in Items but is skipped by
        /// ScaleCount and the duplicate checks. Flagging alone does not change the collection, so
        /// the count is recomputed here.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = null;
                UpdateScaleCount();
            }
        }

        /// <summary>
        /// RefreshItems
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Returns an already completed task and reloads nothing; rows come only from
            // SetScaleTemplateList and Create.
            return Task.FromResult<InspectionTemplateScaleDetailViewModel>(null);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgs)
        {
            // The count is updated before the base class raises the event, so listeners read the
            // new value.
            UpdateScaleCount();
            base.OnCollectionChanged(eventArgs);
        }
        /// <summary>
        /// Create
        /// </summary>
        public override object Create()
        {
            InspectionTemplateScaleDetailViewModel item = new InspectionTemplateScaleDetailViewModel(NavigationContext, false);
            item.IALGradingScaleType = _gradingScaleTypeId;
            item.SetStartMarkDirty();

            // New rows get the same four handlers as loaded rows, so their duplicate checks run
            // against this collection.
            item.PropertyChanged += OnPropertyChanged;
            item.CheckForDuplicateColor += OnCheckForDuplicateColor;
            item.CheckForDuplicateScaleFromValue += OnCheckForDuplicateScaleFromValue;
            item.CheckForDuplicateScaleToValue += OnCheckForDuplicateScaleToValue;

            item.IsRiskRating = true;
            OnRaiseExternalChanges();
            return item;
        }
        /// <summary>
        /// UpdateItem
        /// </summary>
        protected override void UpdateItem(InspectionTemplateScaleDetailViewModel item)
        {
            OnRaiseExternalChanges();
            base.UpdateItem(item);
        }
        /// <summary>
        /// ValidateItem
        /// </summary>
        protected override bool ValidateItem(InspectionTemplateScaleDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item fails validation; otherwise the row's own Validate decides.
            return item != null && item.Validate();
        }
        /// <summary>
        /// Cancel
        /// </summary>
        protected override void Cancel(InspectionTemplateScaleDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // An item not in the collection is a created row that was never committed, so it is
            // cleaned up rather than restored.
            if (item != null && !Contains(item))
            {
                AddIsDirty();
                item.Cleanup();
            }
        }

        private void UpdateScaleCount()
        {
            // Example: four rows with one flagged deleted gives 3; null Items gives 0.
            ScaleCount = Items != null ? Items.Count(x => x.IsDeleted == false) : 0;
        }

        /// <summary>
        /// Updates the data
        /// </summary>
        public void SetScaleTemplateList()
        {
            if (_scalesList != null)
            {
                this.AddRange(_scalesList.Select(x => new InspectionTemplateScaleDetailViewModel(x, NavigationContext)).ToList());
                if (Items != null && Items.Any())
                {
                    // Iterates a snapshot of every item in Items after the range is added, not
                    // just the rows added here.
                    Items.ToList().ForEach(x =>
                    {
                        x.IsRiskRating = true;
                        x.PropertyChanged += OnPropertyChanged;
                        x.CheckForDuplicateColor += OnCheckForDuplicateColor;
                        x.CheckForDuplicateScaleFromValue += OnCheckForDuplicateScaleFromValue;
                        x.CheckForDuplicateScaleToValue += OnCheckForDuplicateScaleToValue;
                        // The color is matched on Identifier equal to the row's ColorId; if
                        // nothing matches, SelectedColor becomes null. Rows without a ColorId, or
                        // an empty color list, are left unchanged.
                        if (ScaleColorList != null && ScaleColorList.Any() && !string.IsNullOrWhiteSpace(x.ColorId))
                        {
                            x.SelectedColor = ScaleColorList.FirstOrDefault(y => y.Identifier == x.ColorId);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Any property change on any wired row is forwarded to the owner; the sender and the
        /// property name are ignored.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {

            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }
        private bool OnCheckForDuplicateScaleFromValue(InspectionTemplateScaleDetailViewModel entity)
        {
            // True only when the entity is not deleted and another non-deleted row with a
            // different ID has the same non-null From value. Example: rows A and B both From 5
            // gives true for A; if A's From is null the result is false.
            return (entity != null && !entity.IsDeleted && this.Any() && this.Any(x => x.IsDeleted == false && !Equals(x.ID, entity.ID) && x.ScaleFromValue.HasValue && entity.ScaleFromValue.HasValue && x.ScaleFromValue == entity.ScaleFromValue));
        }

        private bool OnCheckForDuplicateScaleToValue(InspectionTemplateScaleDetailViewModel entity)
        {
            // Same rule as the From check, applied to ScaleToValue.
            return (entity != null && !entity.IsDeleted && this.Any() && this.Any(x => x.IsDeleted == false && !Equals(x.ID, entity.ID) && x.ScaleToValue.HasValue && entity.ScaleToValue.HasValue && x.ScaleToValue == entity.ScaleToValue));
        }

        private bool OnCheckForDuplicateColor(InspectionTemplateScaleDetailViewModel entity)
        {
            // Always returns false, so no risk-rating row is ever flagged as having a duplicate
            // color.
            return false;
        }
        private void OnRaiseExternalChanges()
        {
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }



        #region COLOR LIST
        /// <summary>
        /// Loads the color lookup list
        /// </summary>
        private async Task GetScaleColorListAsync()
        {
            // Releases any previous token before taking a fresh one for this load.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            List<DataServices.Shared.Contracts.Common.Lookup> colorList = null;

            // The busy marker is paired with RemoveIsBusy in the finally block, so it is cleared
            // even if the call fails.
            AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed, colorList stays null and the
                // empty-list branch below is taken.
                colorList = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookUp(VesselAttributeLookup.Color, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (colorList != null && colorList.Any())
            {
                ScaleColorList = colorList;
            }
            else
            {
                // An empty list rather than null lets later checks run without colors being
                // matched.
                ScaleColorList = new List<DataServices.Shared.Contracts.Common.Lookup>();

            }
            // Rows are added only after the color list is set, so each row's ColorId can be
            // matched to a color.
            SetScaleTemplateList();
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            // Detaches the handlers from every item, including rows flagged as deleted, since
            // those stay in Items.
            Items.ToList().ForEach(entity =>
            {
                entity.PropertyChanged -= OnPropertyChanged;
                entity.CheckForDuplicateColor -= OnCheckForDuplicateColor;
                entity.CheckForDuplicateScaleFromValue -= OnCheckForDuplicateScaleFromValue;
                entity.CheckForDuplicateScaleToValue -= OnCheckForDuplicateScaleToValue;
            });

            if (_scaleColorList != null)
            {
                _scaleColorList.Clear();
                _scaleColorList = null;
            }
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges = null;
            }

            // Base cleanup runs last, after this class has released its own handlers and
            // references.
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
