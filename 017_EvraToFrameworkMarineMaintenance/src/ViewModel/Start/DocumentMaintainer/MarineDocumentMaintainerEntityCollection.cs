/*
 * Loads the marine guidance document maintainer list into a bindable collection of row view models
 * and sends the context-menu Edit action to one of three navigation targets. Refresh fetches the
 * list through the maintainer data service. It wraps each response in a row view model stamped
 * with the parent navigation id and an attachment flag, and appends the rows. ExecuteEdit reads
 * that flag and the row's category type id to choose the upload view, the add/edit link dialog, or
 * the crew meeting guidelines view. Each target gets a parameter carrying the same parent id,
 * which is set only by the navigation-context constructor.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer
{
    public class MarineDocumentMaintainerEntityCollection : BaseEntityCollection<MarineDocumentMaintainerResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Id of the navigation that opened this list; it is copied onto each row in Refresh and
        /// passed as ParentId on every edit navigation. It stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private string _parentNavigationId;
        private RelayCommand _refreshCommand = null;

        #endregion
        #region Commands
        public RelayCommand RefreshCommand
        {
            // Created on first read and reused afterwards; Cleanup nulls the field so a later read
            // builds a new command.
            get => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshListing));
        }
        #endregion

        #region Constructors

        public MarineDocumentMaintainerEntityCollection(INavigationContext navigationContext,string parentNavigationId)
            : base(navigationContext)
        {
            _parentNavigationId = parentNavigationId;
        }

        /// <summary>
        /// Parameterless constructor for the designer; it sets no navigation context and no parent
        /// id.
        /// </summary>
        public MarineDocumentMaintainerEntityCollection()
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Protected Methods

        protected override async Task Refresh(CancellationToken token)
        {
            // The busy count is raised before the request and lowered in finally, so it is
            // released whether the call completes, is cancelled or throws.
            AddIsBusy();
            List<MarineDocumentMaintainerResponse> result = null;
            try
            {
                // Cancellation is swallowed and leaves result null, so a cancelled refresh adds
                // nothing; other exceptions propagate after the busy count is released.
                result = await VMService.DataService.MaintainerService.GetMarineGuidanceDocumentMaintainerList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result adds no rows, and nothing here clears earlier rows before
            // AddRange appends.
            if (result != null && result.Any())
            {
                // IsAttachment is true only when the response Type equals the key value of
                // UploadGuidanceDocument; ExecuteEdit uses it to pick the upload or link path.
                AddRange(result.Select(x => new MarineDocumentMaintainerResponseViewModel(x, NavigationContext)
                {
                    ParentNavigationId = _parentNavigationId,
                    IsAttachment = EnumsHelper.GetKeyValue<DocumentMaintainerDocType>(DocumentMaintainerDocType.UploadGuidanceDocument).Equals(x.Type)
                }));
            }
        }

        /// <summary>
        /// A single Edit entry bound to the base EditCommand.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                }
            };
        }

        /// <summary>
        /// Overridden without change, so it returns whatever the base decides.
        /// </summary>
        protected override bool CanEdit()
        {
            return base.CanEdit();
        }

        protected override void ExecuteEdit(MarineDocumentMaintainerResponseViewModel selectedItem)
        {
            // A null selection or a row that is not an attachment falls through to the crew
            // meeting guidelines view, with only ParentId set.
            if (selectedItem != null && selectedItem.IsAttachment)
            {
                // Upload Form or Normal Documents
                if ( selectedItem.DctId == EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.Form)
                    || selectedItem.DctId == EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.Document))
                {
                    // Form and Document category rows open the upload view with the row's own
                    // SourceId and the guidance library category.
                    MarineDocumentMaintainerNavigationParameter arg = new MarineDocumentMaintainerNavigationParameter()
                    {
                        ParentId = _parentNavigationId,
                        SubModuleId = selectedItem.SsmId,
                        DocumentCategoryTypeId = selectedItem.DctId,
                        SourceId = selectedItem.SourceId,
                        DocumentCategory = DataServices.Shared.Enumerations.Document.DocumentCategory.VSL_GuidanceLibrary,
                        PopupTitle = selectedItem.CategoryName,
                        EtxId = "GLAS00000129"
                    };
                    VMService.ModuleNavigationService.Common.NavigateToUploadPurchGuidanceDocumentView(NavigationContext, arg);
                }
                else
                {
                    // Any other category type on an attachment row opens the link dialog in edit
                    // mode.
                    MarineDocumentMaintainerNavigationParameter arg = new MarineDocumentMaintainerNavigationParameter
                    {
                        ParentId = _parentNavigationId,
                        SubModuleId = selectedItem.SsmId,
                        DocumentCategoryTypeId = selectedItem.DctId,
                        SourceId = selectedItem.DctId,
                        DocumentCategory = DataServices.Shared.Enumerations.Document.DocumentCategory.VSL_GuidanceLibrary,
                        PopupTitle = selectedItem.CategoryName,
                        EtxId = "GLAS00000129",
                        IsEditMode = true
                    };
                VMService.ModuleNavigationService.Common.NavigateToAddEditGuidanceDocumentLinkDialogView(NavigationContext, arg);

                }
            }
            else
            {
                MarineDocumentMaintainerNavigationParameter arg = new MarineDocumentMaintainerNavigationParameter
                {
                    ParentId = _parentNavigationId
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToUpdateCrewMeetingGuidelinesView(NavigationContext, arg);
            }
        }
        #endregion

        /// <summary>
        /// Backs RefreshCommand by calling the parameterless Refresh overload.
        /// </summary>
        private void RefreshListing()
        {
            Refresh();
        }

        /// <summary>
        /// Drops the cached command before the base cleanup, so a later read of RefreshCommand
        /// creates a fresh one.
        /// </summary>
        public override void Cleanup()
        {
            _refreshCommand = null;
            base.Cleanup();
        }
    }
}
