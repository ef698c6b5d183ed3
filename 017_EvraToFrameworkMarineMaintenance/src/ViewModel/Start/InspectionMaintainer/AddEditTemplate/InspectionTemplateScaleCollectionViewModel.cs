using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// View model class handling the collection of Grading Scale Values.
    /// </summary>
    public class InspectionTemplateScaleCollectionViewModel : BaseEditableCollection<InspectionTemplateScaleDetailViewModel>
    {
        private string _inspectionTemplateId;
        private string _gradingScaleTypeId;
        List<InspectionTemplateScaleDetail> _scalesList;

        /// <summary>
        /// Action property to raise external changes
        /// </summary>
        public Action RaiseExternalChanges;

        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _scaleColorList;

        /// <summary>
        /// Gets or sets the scale color list.
        /// </summary>
        /// <value>
        /// The <see cref="List{Lookup}"/>.
        /// </value>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ScaleColorList
        {
            get { return _scaleColorList; }
            set
            {
                Set(() => ScaleColorList, ref _scaleColorList, value);
            }
        }

        private List<EvraTo.Contracts.Custom.Maintainer.InspectionMaintainerAttributeDetail> _scaleTypeList;
        /// <summary>
        /// Gets or sets the scale type list.
        /// </summary>
        /// <value>
        /// The <see cref="List{InspectionMaintainerAttributeDetail}"/>.
        /// </value>
        public List<EvraTo.Contracts.Custom.Maintainer.InspectionMaintainerAttributeDetail> ScaleTypeList
        {
            get { return _scaleTypeList; }
            set
            {
                Set(() => ScaleTypeList, ref _scaleTypeList, value);
            }
        }

        private Int32 _scaleCount;

        /// <summary>
        /// Gets or sets the scale count.
        /// </summary>
        /// <value>
        /// The scale count.
        /// </value>
        public Int32 ScaleCount
        {
            get
            {
                return _scaleCount;
            }
            set
            {
                Set(() => ScaleCount, ref _scaleCount, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionTemplateScaleCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public InspectionTemplateScaleCollectionViewModel(INavigationContext navigationContext, string inspectionTemplateId, string gradingScaleTypeId, List<InspectionTemplateScaleDetail> scalesList)
            : base(navigationContext)
        {
            _inspectionTemplateId = inspectionTemplateId;
            _gradingScaleTypeId = gradingScaleTypeId;
            _scalesList = scalesList;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionTemplateScaleCollectionViewModel"/> class.
        /// </summary>
        public InspectionTemplateScaleCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Executes the delete.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // Removal is a soft delete: the row stays in Items with IsDeleted set, so the
                // count and duplicate checks must filter on IsDeleted rather than rely on the
                // collection size.
                SelectedItem.IsDeleted = true;
                // Clearing the selection after marking the row stops the same deleted row from
                // being deleted again or edited while still selected.
                SelectedItem = null;

                // Marking a row deleted does not change the collection, so OnCollectionChanged
                // will not fire and the count must be refreshed here.
                UpdateScaleCount();
            }
        }

        /// <summary>
        /// Refreshes the items.
        /// </summary>
        /// <returns></returns>
        public override Task RefreshItems(CancellationToken token)
        {
            // Items come only from SetScaleTemplateList, so refreshing loads nothing.
            return Task.FromResult<InspectionTemplateScaleDetailViewModel>(null);
        }

        /// <summary>
        /// Raises this objects CollectionChanged event.
        /// </summary>
        /// <param name="eventArgs">The event args.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgs)
        {
            // The count is refreshed before the base raises the event so that handlers of
            // CollectionChanged already see the new ScaleCount.
            UpdateScaleCount();

            base.OnCollectionChanged(eventArgs);
        }

        /// <summary>
        /// Creates a new scale detail item.
        /// </summary>
        /// <returns></returns>
        public override object Create()
        {
            InspectionTemplateScaleDetailViewModel newInspectionScaleItem = new InspectionTemplateScaleDetailViewModel(NavigationContext, false);
            // A new row takes the template's grading scale type passed to the constructor.
            newInspectionScaleItem.IALGradingScaleType = _gradingScaleTypeId;
            // New rows are marked dirty from the start so they are treated as unsaved changes.
            newInspectionScaleItem.SetStartMarkDirty();
            // New rows get the same handlers as loaded rows so duplicate checks and change
            // notifications work for them too.
            newInspectionScaleItem.PropertyChanged += OnPropertyChanged;

            //Subscribe events
            newInspectionScaleItem.CheckForDuplicateColor += OnCheckForDuplicateColor;
            newInspectionScaleItem.CheckForDuplicateScaleSequence += OnCheckForDuplicateScaleSequence;
            newInspectionScaleItem.CheckForDuplicateScaleValue += OnCheckForDuplicateScaleValue;

            OnRaiseExternalChanges();

            return newInspectionScaleItem;
        }


        protected override void UpdateItem(InspectionTemplateScaleDetailViewModel item)
        {
            OnRaiseExternalChanges();

            base.UpdateItem(item);
        }

        protected override bool ValidateItem(InspectionTemplateScaleDetailViewModel item, System.Collections.Generic.IDictionary<string, object> oldValues)
        {
            // A null item never passes validation.
            return (item != null) ? item.Validate() : false;
        }

        protected override void Cancel(InspectionTemplateScaleDetailViewModel item, System.Collections.Generic.IDictionary<string, object> oldValues)
        {
            // Only an item that never made it into the collection is cleaned up on cancel;
            // cancelling an edit of an existing row leaves it in place.
            if (item != null && !this.Contains<InspectionTemplateScaleDetailViewModel>(item))
            {
                base.AddIsDirty();
                item.Cleanup();
            }
        }

        /// <summary>
        /// Updates the scale count.
        /// </summary>
        private void UpdateScaleCount()
        {
            // Counts only rows not soft-deleted; for example three loaded rows with one deleted
            // gives 2.
            ScaleCount = Items != null ? Items.Count(x => x.IsDeleted == false) : 0;
        }

        /// <summary>
        /// Sets the scale template list.
        /// </summary>
        public void SetScaleTemplateList()
        {
            if (_scalesList != null)
            {
                // Rows are wrapped and added before the handlers below are attached, so
                // ScaleColorList and ScaleTypeList must already be set for the colour and type
                // matching to take place.
                base.AddRange(_scalesList.Select(x => new InspectionTemplateScaleDetailViewModel(x, NavigationContext)).ToList());
                if (Items != null && Items.Any())
                {
                    // Every item in Items is wired here, so calling this method twice would add
                    // the rows again and attach the handlers a second time to existing rows.
                    Items.ToList().ForEach(x =>
                    {

                        x.PropertyChanged += OnPropertyChanged;

                        //Subscribe events
                        x.CheckForDuplicateColor += OnCheckForDuplicateColor;
                        x.CheckForDuplicateScaleSequence += OnCheckForDuplicateScaleSequence;
                        x.CheckForDuplicateScaleValue += OnCheckForDuplicateScaleValue;

                        // When no colour matches the stored ColorId, FirstOrDefault leaves
                        // SelectedColor null rather than failing.
                        if (ScaleColorList != null && ScaleColorList.Any() && !string.IsNullOrWhiteSpace(x.ColorId))
                        {
                            x.SelectedColor = ScaleColorList.FirstOrDefault(y => y.Identifier == x.ColorId);
                        }

                        if (ScaleTypeList != null && ScaleTypeList.Any() && !string.IsNullOrWhiteSpace(x.IALScaleType))
                        {
                            // Scale types are matched on IalId against the stored IALScaleType; an
                            // unmatched id leaves SelectedScaleType null.
                            x.SelectedScaleType = ScaleTypeList.FirstOrDefault(y => y.IalId == x.IALScaleType);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The event occurred.</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on any row is reported to the parent screen as an external
            // change.
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Called when [check for duplicate scale value].
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        private bool OnCheckForDuplicateScaleValue(InspectionTemplateScaleDetailViewModel entity)
        {
            // A value counts as a duplicate only against other non-deleted rows with a different
            // ID; a deleted row never reports itself as a duplicate, so soft-deleting one of two
            // clashing rows clears the clash for the other.
            return entity != null && entity.IsDeleted == false && this.Any() && this.Items.Any(x => x.IsDeleted == false && x.ID != entity.ID && x.ScaleValue == entity.ScaleValue);
        }

        /// <summary>
        /// Called when [check for duplicate scale sequence].
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        private bool OnCheckForDuplicateScaleSequence(InspectionTemplateScaleDetailViewModel entity)
        {
            // Sequence duplicates follow the same rule as scale values: only live rows with a
            // different ID are compared, so two rows sharing an ID are never flagged against each
            // other.
            return entity != null && entity.IsDeleted == false && this.Any() && this.Items.Any(x => x.IsDeleted == false && x.ID != entity.ID && x.ScaleSequence == entity.ScaleSequence);
        }

        /// <summary>
        /// Called when [check for duplicate color].
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        private bool OnCheckForDuplicateColor(InspectionTemplateScaleDetailViewModel entity)
        {
            // Colour comparison uses ColorId, not SelectedColor, so two rows with no colour id
            // both null or equal also count as duplicates of each other.
            return entity != null && entity.IsDeleted == false && this.Any() && this.Items.Any(x => x.IsDeleted == false && x.ID != entity.ID && x.ColorId == entity.ColorId);
        }

        /// <summary>
        /// Ons the raise external changes.
        /// </summary>
        private void OnRaiseExternalChanges()
        {
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before the base cleanup so the rows no longer keep this
            // collection alive through their events.
            this.Items.ToList().ForEach(entity =>
            {
                entity.PropertyChanged -= OnPropertyChanged;
                entity.CheckForDuplicateColor -= OnCheckForDuplicateColor;
                entity.CheckForDuplicateScaleSequence -= OnCheckForDuplicateScaleSequence;
                entity.CheckForDuplicateScaleValue -= OnCheckForDuplicateScaleValue;

            });

            if (_scaleColorList != null)
            {
                _scaleColorList.Clear();
                _scaleColorList = null;
            }
            if (RaiseExternalChanges != null)
            {
                // Dropping the callback stops the parent screen from being notified after cleanup.
                RaiseExternalChanges = null;
            }
            base.Cleanup();
        }
    }
}
