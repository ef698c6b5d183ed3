/*
 * Wraps one document returned by a document manager search for binding in the result list. Nine
 * properties pass through to the wrapped entity and, on a real change, write it, notify and call
 * AddConditionalIsDirty. Everything else is held only in the wrapper and never marks it dirty: the
 * match score, labels, matched snippets, paging flags and IsFileRequested. The wrapper also stores
 * delegates assigned from outside for fetching more matched content, refreshing the list, handling
 * a tooltip click and raising or lowering a busy state, but the class itself never calls them.
 * Cleanup clears those delegates and then runs the base cleanup.
 */
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A document found by a search of the document manager, with the matched snippets and labels the search gave it.
    /// </summary>
    public class SearchedDocumentDetailResponseViewModel : BaseEntityWrapper<SearchedDocumentDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves every wrapper-only field at its default: Labels and SearchedContent null, a score
        /// of 0 and no delegates.
        /// </summary>
        public SearchedDocumentDetailResponseViewModel()
        {
        }

        public SearchedDocumentDetailResponseViewModel(SearchedDocumentDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        public bool IsDocumentAvailable
        {
            get { return Entity != null ? Entity.IsDocumentAvailable : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsDocumentAvailable, value)) { Entity.IsDocumentAvailable = value; RaisePropertyChanged(() => IsDocumentAvailable); AddConditionalIsDirty(); } }
        }

        public string DmcId
        {
            get { return Entity?.DmcId; }
            set { if (Entity != null && !Equals(Entity.DmcId, value)) { Entity.DmcId = value; RaisePropertyChanged(() => DmcId); AddConditionalIsDirty(); } }
        }

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
        }

        public string FileName
        {
            get { return Entity?.FileName; }
            set { if (Entity != null && !Equals(Entity.FileName, value)) { Entity.FileName = value; RaisePropertyChanged(() => FileName); AddConditionalIsDirty(); } }
        }

        public string DmcFileType
        {
            get { return Entity?.DmcFileType; }
            set { if (Entity != null && !Equals(Entity.DmcFileType, value)) { Entity.DmcFileType = value; RaisePropertyChanged(() => DmcFileType); AddConditionalIsDirty(); } }
        }

        public bool? IsControlledFolder
        {
            // Unlike the vessel wrappers, this flag is nullable, so null is kept apart from false;
            // with no entity it also reads null.
            get { return Entity?.IsControlledFolder; }
            set { if (Entity != null && !Equals(Entity.IsControlledFolder, value)) { Entity.IsControlledFolder = value; RaisePropertyChanged(() => IsControlledFolder); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        public DateTime? UpdatedOn
        {
            // With no entity, UpdatedOn reads null, the same as an entity without a date.
            get { return Entity?.UpdatedOn; }
            set { if (Entity != null && !Equals(Entity.UpdatedOn, value)) { Entity.UpdatedOn = value; RaisePropertyChanged(() => UpdatedOn); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Takes a search request and a cancellation token and returns a page of matched content.
        /// It is null until assigned and again after Cleanup.
        /// </summary>
        private Func<OpenSearchAwsDocumentRequest, CancellationToken, Task<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>>> _getRemainingSearchedContentAction;
        public Func<OpenSearchAwsDocumentRequest, CancellationToken, Task<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>>> GetRemainingSearchedContentAction
        {
            get { return _getRemainingSearchedContentAction; }
            set { Set(() => GetRemainingSearchedContentAction, ref _getRemainingSearchedContentAction, value); }
        }

        private Action _refreshSearchListing;
        public Action RefreshSearchListing
        {
            get { return _refreshSearchListing; }
            set { Set(() => RefreshSearchListing, ref _refreshSearchListing, value); }
        }

        private Action<SearchedDocumentDetailResponseViewModel> _tooltipClickSearchAction;
        public Action<SearchedDocumentDetailResponseViewModel> TooltipClickSearchAction
        {
            get { return _tooltipClickSearchAction; }
            set { Set(() => TooltipClickSearchAction, ref _tooltipClickSearchAction, value); }
        }

        private Action _raiseOnAddIsBusyAction;
        public Action RaiseOnAddIsBusyAction
        {
            get { return _raiseOnAddIsBusyAction; }
            set { Set(() => RaiseOnAddIsBusyAction, ref _raiseOnAddIsBusyAction, value); }
        }

        private Action _raiseOnRemoveIsBusyAction;
        public Action RaiseOnRemoveIsBusyAction
        {
            get { return _raiseOnRemoveIsBusyAction; }
            set { Set(() => RaiseOnRemoveIsBusyAction, ref _raiseOnRemoveIsBusyAction, value); }
        }

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        /// <summary>
        /// Held here as a plain number and flag; nothing in this class keeps ViewMoreCount,
        /// ShowViewMore and SearchedContent in step with each other.
        /// </summary>
        private int _viewMoreCount;
        public int ViewMoreCount
        {
            get { return _viewMoreCount; }
            set { Set(() => ViewMoreCount, ref _viewMoreCount, value); }
        }

        private bool _showViewMore;
        public bool ShowViewMore
        {
            get { return _showViewMore; }
            set { Set(() => ShowViewMore, ref _showViewMore, value); }
        }

        private SpecialisedObservableCollection<DocumentManagerTooltipSearchContent> _searchedContent;
        public SpecialisedObservableCollection<DocumentManagerTooltipSearchContent> SearchedContent
        {
            get { return _searchedContent; }
            set { Set(() => SearchedContent, ref _searchedContent, value); }
        }

        private string _searchedContentToDisplay;
        public string SearchedContentToDisplay
        {
            get { return _searchedContentToDisplay; }
            set { Set(() => SearchedContentToDisplay, ref _searchedContentToDisplay, value); }
        }

        private string _tooltipSelectedSearchContent;
        public string TooltipSelectedSearchContent
        {
            get { return _tooltipSelectedSearchContent; }
            set { Set(() => TooltipSelectedSearchContent, ref _tooltipSelectedSearchContent, value); }
        }

        /// <summary>
        /// Set from outside and only stored; no ordering of results happens in this class.
        /// </summary>
        private decimal _matchingScore;
        public decimal MatchingScore
        {
            get { return _matchingScore; }
            set { Set(() => MatchingScore, ref _matchingScore, value); }
        }

        /// <summary>
        /// A plain list: replacing it raises notification, while changes made in place do not.
        /// </summary>
        private List<LabelMetaDataDetails> _labels;
        public List<LabelMetaDataDetails> Labels
        {
            get { return _labels; }
            set { Set(() => Labels, ref _labels, value); }
        }

        /// <summary>
        /// Kept in the wrapper, not the entity, so marking a hit as requested does not make the row
        /// dirty.
        /// </summary>
        private bool _isFileRequested;
        public bool IsFileRequested
        {
            get { return _isFileRequested; }
            set { Set(() => IsFileRequested, ref _isFileRequested, value); }
        }

        #endregion

        /// <summary>
        /// Drops the five delegates so the row no longer holds references into the code that
        /// assigned them; afterwards each one reads null.
        /// </summary>
        public override void Cleanup()
        {
            GetRemainingSearchedContentAction = null;
            RefreshSearchListing = null;
            TooltipClickSearchAction = null;
            RaiseOnAddIsBusyAction = null;
            RaiseOnRemoveIsBusyAction = null;
            base.Cleanup();
        }
    }
}
