/*
 * Wraps a label search result for binding as a tickable row. LabelId, LabelName and
 * ParentLabelName pass through to the entity, each changing only when an entity exists and the
 * value differs, then notifying and calling AddConditionalIsDirty. UpdateSelection changes the
 * row's selection and runs OnSelectionChanged only on a real change.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A search label response dto, as its views show and edit it.
    /// </summary>
    public class SearchLabelResponseDtoViewModel : BaseEntityWrapper<SearchLabelResponseDto>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false. The other two flags pass through and default to
        /// true.
        /// </summary>
        public SearchLabelResponseDtoViewModel(SearchLabelResponseDto entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchLabelResponseDto.LabelId"/>
        /// </summary>
        public int LabelId
        {
            // A missing entity reads as 0 for the id and null for the names.
            get { return Entity != null ? Entity.LabelId : default(int); }
            set
            {
                // Setting the stored id again, for example 5 over 5, does nothing, and with no
                // entity the write is dropped.
                if (Entity != null && !Equals(Entity.LabelId, value))
                {
                    Entity.LabelId = value;
                    RaisePropertyChanged(() => LabelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchLabelResponseDto.LabelName"/>
        /// </summary>
        public string LabelName
        {
            get { return Entity != null ? Entity.LabelName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LabelName, value))
                {
                    Entity.LabelName = value;
                    RaisePropertyChanged(() => LabelName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchLabelResponseDto.ParentLabelName"/>
        /// </summary>
        public string ParentLabelName
        {
            get { return Entity != null ? Entity.ParentLabelName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentLabelName, value))
                {
                    Entity.ParentLabelName = value;
                    RaisePropertyChanged(() => ParentLabelName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Run when the row is ticked or unticked.
        /// </summary>
        public Action OnSelectionChanged { get; set; }

        /// <summary>
        /// Ticks or unticks the row and tells OnSelectionChanged.
        /// </summary>
        public void UpdateSelection(bool isSelected)
        {
            // Calling UpdateSelection(true) twice runs OnSelectionChanged once, on the first call.
            // Assigning IsSelected directly skips the callback altogether.
            if (IsSelected != isSelected)
            {
                IsSelected = isSelected;
                OnSelectionChanged?.Invoke();
            }
        }
    }
}
