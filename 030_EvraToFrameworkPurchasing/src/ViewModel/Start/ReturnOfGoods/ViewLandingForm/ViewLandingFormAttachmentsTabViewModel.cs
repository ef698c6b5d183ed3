/*
 * Shows the documents attached to one landing form as a tab. Refresh takes the vessel id and
 * landing-form id from the shared LandingFormParameter and stores them in fields. It then builds a
 * new attachment collection whose filter comes from GetAttachmentParameters and tells that
 * collection to load. Cleanup releases the collection before the base tab cleanup runs.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// This class contains properties for Attachments.
    /// </summary>
    public class ViewLandingFormAttachmentsTabViewModel : TabItemViewModel<LandingFormParameter>
    {
        #region Private Properties
        private DocumentDetailCollectionViewModel _attachments;
        private string _vesselId;
        private string _lfdId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets Attachments property
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { base.Set(() => Attachments, ref _attachments, value); }
        }


        #endregion

        #region Constructor
        public ViewLandingFormAttachmentsTabViewModel(INavigationContext context) : base(context, "ATTACHMENTS", true, false) { }
        #endregion

        #region Base Implementations
        /// <summary>
        /// Override the base refresh function to refresh the tab
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(LandingFormParameter parameter)
        {
            // With no parameter or no detail, the tab keeps whatever collection an earlier refresh
            // built; nothing is cleared.
            if(parameter != null && parameter.LandingFormDetail != null)
            { 
                // The ids go into fields before the collection is built, because
                // GetAttachmentParameters reads them from there and not from the parameter.
                _vesselId = parameter.LandingFormDetail.VesId;
                _lfdId = parameter.LandingFormDetail.LfdId;
                // Each refresh replaces the old collection with a fresh one, and its Refresh call
                // starts the load.
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters());
                Attachments.Refresh();
            }
        }

        /// <summary>
        /// Gets Attachment Parameters
        /// </summary>
        /// <returns></returns>
        private Framework.Common.ModuleNavigation.Common.AttachmentParameters GetAttachmentParameters()
        {
            // Filters attachments to the landing-form category and the shore-to-ship submodule for
            // the stored form and vessel. EtxId is a fixed value passed as is.
            return new Framework.Common.ModuleNavigation.Common.AttachmentParameters
            {

                Category = DocumentCategory.LandingForm,
                DocumentSubModule = SubModule.ShoreToShip,
                SourceId = _lfdId,
                VesselId = _vesselId,
                EtxId = "GLAS00000154"
            };
        }

        public override void Cleanup()
        {
            // The collection is cleaned and dropped, so a later Refresh builds a new one.
            if (_attachments != null)
            {
                _attachments.Cleanup();
                _attachments = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
