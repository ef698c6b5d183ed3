/*
 * Wraps a crew rank search result so views can bind to its description, id and short code, and
 * lets a pick list track which ranks are ticked. Each entity-backed setter writes to the entity
 * only when the value really changes, then raises PropertyChanged and calls AddConditionalIsDirty.
 * Selection state lives on the wrapper alone, and the optional callback given at construction lets
 * the owning list react to each change of it.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search crew rank response, as its views show and edit it.
    /// </summary>
    public class SearchCrewRankResponseViewModel : BaseEntityWrapper<SearchCrewRankResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, with no empty fallback; the getters and setters guard
        /// against a null Entity, reading null and ignoring writes.
        /// </summary>
        public SearchCrewRankResponseViewModel(SearchCrewRankResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchCrewRankResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                // object.Equals handles nulls, so assigning null over a null description, or the
                // same text again, returns without notifying.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchCrewRankResponse.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection

        /// <summary>
        /// Null unless the three-argument constructor was used; IsSelected calls it through ?. so a
        /// missing callback does nothing.
        /// </summary>
        private System.Action _onSelectionChange;

        /// <summary>
        /// Chains implicitly to the base's parameterless constructor; if that leaves Entity null,
        /// every entity-backed property reads null and ignores writes.
        /// </summary>
        public SearchCrewRankResponseViewModel()
        {
        }

        /// <summary>
        /// A rank in a pick list: onSelectionChange runs each time the user ticks or clears it.
        /// </summary>
        public SearchCrewRankResponseViewModel(SearchCrewRankResponse entity, INavigationContext navigationContext, System.Action onSelectionChange)
            : this(entity, navigationContext)
        {
            _onSelectionChange = onSelectionChange;
        }

        /// <summary>
        /// Kept on the wrapper, not the entity, so ticking a rank neither changes the entity nor
        /// calls AddConditionalIsDirty.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// True when the rank is ticked in its list.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The callback runs only when Set returns true, so assigning the value the rank
                // already has does not call it.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    _onSelectionChange?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchCrewRankResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
