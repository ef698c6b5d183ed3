/*
 * Wraps a label list entity so views can bind to its id, name and parent id, and adds row
 * selection and a collection of mapped file labels. Each property setter writes through to the
 * wrapped entity only when one exists and the value differs, then raises change notification and
 * calls AddConditionalIsDirty. Owners hook the two Action callbacks to learn when the row is
 * ticked or unticked, or when its label collection is replaced.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using System;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A DM label list response, as its views show and edit it.
    /// </summary>
    public class DMLabelListResponseViewModel : BaseEntityWrapper<DMLabelListResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; the dirty-marking and delete-confirmation
        /// flags default to true and go through unchanged.
        /// </summary>
        public DMLabelListResponseViewModel(DMLabelListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DMLabelListResponse.LabelId"/>
        /// </summary>
        public int LabelId
        {
            // With no entity, the getter yields 0 instead of throwing, so bindings still work on
            // an empty wrapper.
            get { return Entity != null ? Entity.LabelId : default(int); }
            set
            {
                // Setting the same id, such as 5 over 5, or setting any id while Entity is null,
                // does nothing: there is no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.LabelId, value))
                {
                    Entity.LabelId = value;
                    RaisePropertyChanged(() => LabelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DMLabelListResponse.LabelName"/>
        /// </summary>
        public string LabelName
        {
            get { return Entity != null ? Entity.LabelName : default(string); }
            set
            {
                // Equals compares strings by value and treats two nulls as equal, so binding null
                // over null leaves the row clean.
                if (Entity != null && !Equals(Entity.LabelName, value))
                {
                    Entity.LabelName = value;
                    RaisePropertyChanged(() => LabelName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DMLabelListResponse.ParentLabelId"/>
        /// </summary>
        public int ParentLabelId
        {
            get { return Entity != null ? Entity.ParentLabelId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentLabelId, value))
                {
                    Entity.ParentLabelId = value;
                    RaisePropertyChanged(() => ParentLabelId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection

        private SpecialisedObservableCollection<DmFIleLabel> _labelList;

        /// <summary>
        /// Run when the row is ticked or unticked.
        /// </summary>
        public Action OnLabelSelectionChanged { get; set; }

        /// <summary>
        /// Run when the row's labels change.
        /// </summary>
        public Action RaiseExternalChanges { get; set; }

        /// <summary>
        /// The labels mapped under the row.
        /// </summary>
        public SpecialisedObservableCollection<DmFIleLabel> LabelList
        {
            get { return _labelList; }
            set
            {
                // The callback runs only when Set reports a change; edits made inside the existing
                // collection do not pass through this setter.
                if (Set(() => LabelList, ref _labelList, value))
                {
                    RaiseExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// Ticks or unticks the row and tells OnLabelSelectionChanged.
        /// </summary>
        public void ChangeSelection(bool isSelected)
        {
            // Checking the current value first keeps OnLabelSelectionChanged from firing again
            // when a view re-applies the same tick state.
            if (IsSelected != isSelected)
            {
                IsSelected = isSelected;
                OnLabelSelectionChanged?.Invoke();
            }
        }

        #endregion
    }
}
