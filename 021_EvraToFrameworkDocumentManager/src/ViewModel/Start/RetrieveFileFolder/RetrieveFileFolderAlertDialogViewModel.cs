/*
 * Shows the caller's selected items in a grid and, on save, copies each edited NewFileName back
 * onto the matching selected item. Refresh reads the caller's callback and item list from a
 * DocumentManagerParameter, then FillGrid builds a new collection from those items. SaveCommand
 * runs Save, which validates every file row, writes the new names onto the items whose DmfId
 * matches, passes only the non-folder items to the callback and closes the dialog. Cleanup tears
 * down the collection and drops the command.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.RetrieveFileFolder
{
    #region Usings

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ObjectBuilder2;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Framework.Common.Model.DocumentManager;
    using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.DocumentManager.Data;
    using EvraTo.Framework.Resource;

    #endregion Usings

    /// <summary>
    /// The view model for the common Alert dialog for 'Rename' and 'Delete' functionality in 'Restore' section.
    /// </summary>
    public class RetrieveFileFolderAlertDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Save writes FileName onto these entries in place, then hands the non-folder ones to
        /// _onAfterSave.
        /// </summary>
        private List<RetrieveDocumentFileDetailResponse> _selectedDocumentItems;
        /// <summary>
        /// When null, Save still validates the rows but renames nothing and leaves the dialog open.
        /// </summary>
        private System.Action<object> _onAfterSave;

        private RetrieveDocumentFileDetailResponseCollection _retrieveFileFolderAlertList;

        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the retrieve file folder alert list.
        /// </summary>
        public RetrieveDocumentFileDetailResponseCollection RetrieveFileFolderAlertList
        {
            get { return _retrieveFileFolderAlertList; }
            // Set raises a property change, so the bound grid switches to each new collection
            // FillGrid creates.
            set { Set(() => RetrieveFileFolderAlertList, ref _retrieveFileFolderAlertList, value); }
        }

        /// <summary>
        /// Gets save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Built once on first access; after Cleanup clears the field, the next access builds a
            // new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveFileFolderAlertDialogViewModel"/> class.
        /// </summary>
        public RetrieveFileFolderAlertDialogViewModel() : base("Alert", "Alert")
        {
        }

        #endregion Constructors

        #region Protected

        /// <summary>
        /// Refreshes this view.
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // The order is required because FillGrid reads the items that ExtractParameter stores.
            ExtractParameter(parameter);
            FillGrid();
        }

        #endregion Protected

        #region Private

        /// <summary>
        /// Extracts parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameter(object parameter)
        {
            // Any other parameter type leaves both fields as they were, so items from an earlier
            // Refresh stay in use.
            if (parameter is DocumentManagerParameter)
            {
                var paramData = parameter as DocumentManagerParameter;
                if (paramData != null)
                {
                    _onAfterSave = paramData.OnSave;
                    // This direct cast throws InvalidCastException unless Items really is a
                    // List<RetrieveDocumentFileDetailResponse>.
                    _selectedDocumentItems = (List<RetrieveDocumentFileDetailResponse>)paramData.Items;
                }
            }
        }

        /// <summary>
        /// Fills the grid
        /// </summary>
        private void FillGrid()
        {
            // With null or empty items the previous grid collection is kept, and Save works on it.
            if (_selectedDocumentItems != null && _selectedDocumentItems.Any())
            {
                RetrieveFileFolderAlertList = new RetrieveDocumentFileDetailResponseCollection(NavigationContext);
                RetrieveFileFolderAlertList.FillFileFolderList(_selectedDocumentItems);
            }
        }

        /// <summary>
        /// Determines whether this instance [can save].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can save]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // The command is always enabled, and Save does its own checks.
            return true;
        }

        /// <summary>
        /// Invokes while the proccess complete
        /// </summary>
        private void Save()
        {
            if (RetrieveFileFolderAlertList != null && RetrieveFileFolderAlertList.Any())
            {
                bool isValid = true;
                // The && short-circuits, so after one failing row no later row's Validate runs;
                // with rows A valid, B invalid and C, the code never calls C.Validate().
                RetrieveFileFolderAlertList.ForEach(x => x.FileList.ForEach(y => isValid = isValid && y.Validate()));

                if (isValid && _onAfterSave != null)
                {
                    _selectedDocumentItems.ForEach(item =>
                    {
                        // Items with a blank DmfId keep their current FileName.
                        if (item != null && !string.IsNullOrWhiteSpace(item.DmfId))
                        {
                            RetrieveFileFolderAlertList.ForEach(x =>
                            {
                                if (x != null && x.FileList != null && x.FileList.Any())
                                {
                                    x.FileList.ForEach(y =>
                                    {
                                        // If several rows share this DmfId, the last one visited
                                        // sets the name.
                                        if (item.DmfId == y.DmfId)
                                        {
                                            item.FileName = y.NewFileName;
                                        }
                                    });
                                }
                            });
                        }
                    });

                    // Folders are renamed above as well, but the callback receives only files.
                    _onAfterSave(_selectedDocumentItems.Where(x => !x.IsFolder).ToList());
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Clean up all data from navigation view model.
        /// </summary>
        public override void Cleanup()
        {
            // The collection is cleaned up and released before base.Cleanup runs.
            if (_retrieveFileFolderAlertList != null)
            {
                _retrieveFileFolderAlertList.Cleanup();
                _retrieveFileFolderAlertList = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            base.Cleanup();
        }

        #endregion Private
    }
}
