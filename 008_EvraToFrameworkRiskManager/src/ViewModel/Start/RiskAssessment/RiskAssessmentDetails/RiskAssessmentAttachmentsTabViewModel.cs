/*
 * Shows, as a tab, the attachments of the vessel risk assessment selected in the list. Refresh
 * reads the vessel identifier and the risk assessment vessel id from a
 * VesselRiskAssessmentListViewModel parameter, builds a new document collection for them and loads
 * it. Cleanup tears that collection down before the base class runs. The parameterless constructor
 * only supplies an empty collection when running in the designer.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    #region Using
    using System;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
    #endregion

    /// <summary>
    ///  ViewModel for Risk Assessment Attachments tab
    /// </summary>
    internal class RiskAssessmentAttachmentsTabViewModel : TabItemViewModel
    {
        #region Variables
        /// <summary>
        /// Replaced on each qualifying Refresh and set to null by Cleanup, so bindings to
        /// DocumentList must tolerate null.
        /// </summary>
        private RiskAssessmentDocumentCollectionViewModel _documentList;
        private bool _isThumbnailView;
        #endregion

        #region Parameters

        public RiskAssessmentDocumentCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        public bool IsThumbnailView
        {
            get { return _isThumbnailView; }
            set { Set(() => IsThumbnailView, ref _isThumbnailView, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentAttachmentsTabViewModel" /> class.
        /// </summary>
        public RiskAssessmentAttachmentsTabViewModel()
            : base(NavigationContext.DesignContext(), "ATTACHMENTS", false)
        {
            // At design time no Refresh arrives, so an empty collection gives the view something
            // to bind to.
            if (this.IsInDesignMode)
            {
                this.DocumentList = new RiskAssessmentDocumentCollectionViewModel();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentAttachmentsTabViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public RiskAssessmentAttachmentsTabViewModel(INavigationContext context)
            : base(context, "ATTACHMENTS", true, false)
        {
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(object parameter)
        {
            var _parameter = parameter as VesselRiskAssessmentListViewModel;
            // Any other parameter type, a missing vessel or a blank identifier keeps the previous
            // list, and base.Refresh still runs.
            if (_parameter != null && _parameter.SelectedVessel != null && !String.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier))
            {
                // A fresh collection per call keeps documents from a previously selected risk
                // assessment out of the new list.
                DocumentList = new RiskAssessmentDocumentCollectionViewModel(base.NavigationContext, _parameter.SelectedVessel.Identifier, _parameter.RiskAssessmentVesselId);
                DocumentList.Refresh();
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (DocumentList != null)
            {
                // Items are cleaned first, then removed, then the collection itself is cleaned,
                // and the property is nulled last so the view drops its binding.
                DocumentList.CleanupItems();
                DocumentList.Clear();
                DocumentList.Cleanup();
                DocumentList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
