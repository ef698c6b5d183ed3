using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// One row of an office folder listing in the document manager: a folder or a file, which the
    /// user ticks to act on. A tick made by the user is reported through OnSelectionChanged; a tick
    /// set for the whole list through ChangeSelection is not, so the list reports it once.
    /// </summary>
    public class OfficeDocManFileFolderResponseViewModel : BaseScrollItem<OfficeDocManFileFolderResponse>
    {
        #region Events

        public Action OnSelectionChanged;
        public Action OnAddIsBusyCalled;
        public Action OnRemoveIsBusyCalled;

        #endregion

        #region Fields

        private bool _isChangingSelection;
        private List<DocumentManagerRoleMappingDetail> _mappedRoles;
        private bool _loggedInUserHasFolderSecurity;
        private List<string> _searchedContent;
        private string _searchedContentToDisplay;
        private decimal _matchingScore;
        private SpecialisedObservableCollection<LabelsAdditionalColumn> _columnList;

        #endregion

        #region Constructors

        /// <summary>
        /// A placeholder row for the scrolling list.
        /// </summary>
        public OfficeDocManFileFolderResponseViewModel()
        {
        }

        public OfficeDocManFileFolderResponseViewModel(OfficeDocManFileFolderResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            PropertyChanged += OnOwnPropertyChanged;
        }

        #endregion

        #region Properties

        public string DmId { get { return Entity?.DmId; } }

        public string DmfId { get { return Entity?.DmfId; } }

        public string DmcId { get { return Entity?.DmcId; } }

        public string EttId { get { return Entity?.EttId; } }

        public string DatId { get { return Entity?.DatId; } }

        public string ParentId { get { return Entity?.ParentId; } }

        public string FolderFileName { get { return Entity?.FolderFileName; } }

        /// <summary>
        /// The file's extension, lower case with the dot (".docx", ".url"); empty for a folder.
        /// </summary>
        public string FileType { get { return Entity?.FileType; } }

        public string FileStatus { get { return Entity?.FileStatus; } }

        public string VersionNumber { get { return Entity?.VersionNumber; } }

        public string Criticality { get { return Entity?.Criticality; } }

        public bool IsControlledFolder { get { return Entity != null && Entity.IsControlledFolder; } }

        /// <summary>
        /// A row is a file unless the server marks it as a folder.
        /// </summary>
        public bool IsFile { get { return Entity != null && !Entity.IsFolder; } }

        /// <summary>
        /// A file that is a link (".url") rather than a document: it is neither viewed nor
        /// downloaded.
        /// </summary>
        public bool IsUrl { get { return IsFile && string.Equals(FileType, ".url", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>
        /// The colour the file's criticality shows in: critical files stand out, all others show as
        /// normal.
        /// </summary>
        public KPI VlkIdCriticalityColorCode
        {
            get
            {
                return string.Equals(Criticality, KPI.Critical.ToString(), StringComparison.OrdinalIgnoreCase)
                    ? KPI.Critical
                    : KPI.Normal;
            }
        }

        /// <summary>
        /// The roles mapped to the folder, and whether the logged-in user holds one of them; set by
        /// the listing when the row is selected.
        /// </summary>
        public List<DocumentManagerRoleMappingDetail> MappedRoles
        {
            get { return _mappedRoles; }
            set { Set(() => MappedRoles, ref _mappedRoles, value); }
        }

        public bool LoggedInUserHasFolderSecurity
        {
            get { return _loggedInUserHasFolderSecurity; }
            set { Set(() => LoggedInUserHasFolderSecurity, ref _loggedInUserHasFolderSecurity, value); }
        }

        /// <summary>
        /// The passages of the file's content that matched a text search, the one shown, and the
        /// search's score for the file.
        /// </summary>
        public List<string> SearchedContent
        {
            get { return _searchedContent; }
            set { Set(() => SearchedContent, ref _searchedContent, value); }
        }

        public string SearchedContentToDisplay
        {
            get { return _searchedContentToDisplay; }
            set { Set(() => SearchedContentToDisplay, ref _searchedContentToDisplay, value); }
        }

        public decimal MatchingScore
        {
            get { return _matchingScore; }
            set { Set(() => MatchingScore, ref _matchingScore, value); }
        }

        /// <summary>
        /// The row's cells of the label sub-category columns, in the order of the listing's columns.
        /// </summary>
        public SpecialisedObservableCollection<LabelsAdditionalColumn> ColumnList
        {
            get { return _columnList; }
            set { Set(() => ColumnList, ref _columnList, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ticks or unticks the row for the whole list, without reporting it row by row.
        /// </summary>
        public void ChangeSelection(bool isSelected)
        {
            _isChangingSelection = true;
            try
            {
                IsSelected = isSelected;
            }
            finally
            {
                _isChangingSelection = false;
            }
        }

        /// <summary>
        /// Fills one cell per label sub-category column. The file's stored labels carry the
        /// sub-category name as key and the label name as value; a label counts when a label of that
        /// name exists under the column's sub-category. Without metadata the cells stay empty.
        /// </summary>
        public void SetColumnList(SpecialisedObservableCollection<LabelsAdditionalColumn> additionalColumns,
            VettingDocumentMetaDataResponse metaData, List<SearchLabelResponseDto> labelDetails)
        {
            if (additionalColumns == null)
            {
                ColumnList = null;
                return;
            }

            ColumnList = new SpecialisedObservableCollection<LabelsAdditionalColumn>(NavigationContext,
                additionalColumns.Select(column => new LabelsAdditionalColumn(NavigationContext)
                {
                    Identifier = column.Identifier,
                    SubCategoryId = column.SubCategoryId,
                    SubCategoryName = column.SubCategoryName,
                    Header = column.Header,
                    ContentTemplate = column.ContentTemplate,
                    HeaderStyle = column.HeaderStyle,
                    MaxWidth = column.MaxWidth,
                    MinWidth = column.MinWidth,
                    Value = GetLabelNames(column, metaData, labelDetails)
                }));
        }

        private static string GetLabelNames(LabelsAdditionalColumn column, VettingDocumentMetaDataResponse metaData,
            List<SearchLabelResponseDto> labelDetails)
        {
            if (metaData == null || metaData.labels == null || labelDetails == null)
            {
                return null;
            }

            var names = metaData.labels
                .Where(label => label.key == column.SubCategoryName
                                && labelDetails.Any(detail => detail.LabelName == label.value && detail.ParentLabelId == column.SubCategoryId))
                .Select(label => label.value)
                .Distinct()
                .ToList();
            return names.Any() ? string.Join(", ", names) : null;
        }

        private void OnOwnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsSelected) && !_isChangingSelection)
            {
                OnSelectionChanged?.Invoke();
            }
        }

        public override void Cleanup()
        {
            PropertyChanged -= OnOwnPropertyChanged;
            OnSelectionChanged = null;
            OnAddIsBusyCalled = null;
            OnRemoveIsBusyCalled = null;
            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
