/*
 * Shows the office reviews of one vessel risk assessment in a tab. Refresh keeps the parameter and
 * creates the review collection on first use. It copies the selected vessel's identifier and the
 * vessel assessment id into the collection when they are present, then asks the collection to
 * reload. A "RefreshOfficeReview" message, which the office review dialog sends after a save,
 * triggers the same Refresh with the tab's Parameter.
 */
using GalaSoft.MvvmLight.Messaging;

using System;

using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentOfficeReviewTabViewModel : TabItemViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Variables

        #region OfficeReviews

        private RiskAssessmentOfficeReviewCollectionViewModel _officeReviews;

        public RiskAssessmentOfficeReviewCollectionViewModel OfficeReviews
        {
            get { return _officeReviews; }
            set { Set(() => OfficeReviews, ref _officeReviews, value); }
        }

        #endregion

        VesselRiskAssessmentListViewModel _tabParameter = null;

        /// <summary>
        /// Last review received through the refresh message; Cleanup calls Cleanup on it.
        /// </summary>
        RiskAssessmentOfficeReviewViewModel _editOfficeReview = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RiskAssessmentOfficeReviewTabViewModel()
            : base(NavigationContext.DesignContext(), "OFFICE REVIEW", false)
        {
            // A single long sample review is built only in the designer.
            if (IsInDesignMode)
            {
                if (OfficeReviews == null)
                {
                    OfficeReviews = new RiskAssessmentOfficeReviewCollectionViewModel(NavigationContext.DesignContext());
                }

                OfficeReviews.Add(
                    new RiskAssessmentOfficeReviewViewModel(NavigationContext.DesignContext())
                    {
                        SerialNumber = 1,
                        UpdatedBy = "Office",
                        UpdatedDate = DateTime.Today,
                        Description = @"Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info.Insufficent hazards info."
                    }); 
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RiskAssessmentOfficeReviewTabViewModel(INavigationContext context)
            : base(context, "OFFICE REVIEW", true)
        {
            // Cleanup removes this registration by type and token for this recipient.
            Messenger.Default.Register<RiskAssessmentOfficeReviewViewModel>(this, "RefreshOfficeReview", RefreshOfficeReviewList);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(VesselRiskAssessmentListViewModel parameter)
        {
            _tabParameter = parameter;

            if (OfficeReviews == null)
            {
                // The collection is created once and then reused, so later calls only update its
                // ids and reload it.
                OfficeReviews = new RiskAssessmentOfficeReviewCollectionViewModel(NavigationContext);
            }

            if (_tabParameter != null)
            {
                // Blank or missing values leave earlier ids in place; for example, a second call
                // with no selected vessel keeps the previous VesselId.
                if (_tabParameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_tabParameter.SelectedVessel.Identifier))
                {
                    OfficeReviews.VesselId = _tabParameter.SelectedVessel.Identifier;
                }

                if (!string.IsNullOrWhiteSpace(_tabParameter.RiskAssessmentVesselId))
                {
                    OfficeReviews.RiskAssessmentId = _tabParameter.RiskAssessmentVesselId;
                }
            }

            // The reload runs even when parameter is null, using whatever ids the collection
            // already holds.
            OfficeReviews.Refresh();
        }

        private void RefreshOfficeReviewList(RiskAssessmentOfficeReviewViewModel officeReview)
        {
            _editOfficeReview = officeReview;
            // Reloads with the tab's Parameter property rather than _tabParameter.
            Refresh(Parameter);
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering by type and token drops every handler of this type that this tab
            // registered under that token.
            Messenger.Default.Unregister<RiskAssessmentOfficeReviewViewModel>(this, "RefreshOfficeReview");

            if (OfficeReviews != null)
            {
                // Items are cleaned up before Clear removes them, and then the collection itself
                // is cleaned and dropped.
                OfficeReviews.CleanupItems();
                OfficeReviews.Clear();
                OfficeReviews.Cleanup();
                OfficeReviews = null;
            }

            if (_editOfficeReview != null)
            {
                _editOfficeReview.Cleanup();
                _editOfficeReview = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
