/*
 * Holds the rating finding detail view models for an inspection. AddDummyData appends four fixed
 * observation findings, each wrapped with this collection's navigation context. Every call adds
 * all four again, so calling it twice gives eight entries. The dates are taken from the current
 * time when the method runs.
 */
using System;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class RatingFindingCollectionViewModel : BaseEntityCollection<InspectionRatingFindingDetailViewModel>
    {
        public RatingFindingCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Appends four sample findings in order, with inspection reference numbers 7 to 10 and
        /// vessel references for three different reports. The second and third share a vessel
        /// reference and a system area.
        /// </summary>
        public void AddDummyData()
        {
            this.Add(new InspectionRatingFindingDetailViewModel(
                new InspectionRatingFindingDetail()
                {
                    CategoryName = "Observation",
                    CorrectionActionAssignedToName = "Clearance by Ship's  Staff",
                    DateCleared = DateTime.Now,
                    Description = "Pressure gauges on GE 1 and GE 3 to be renewed",
                    DueDate = DateTime.Now,
                    InspectionReferenceNo = "7",
                    ManageActionCount = 1,
                    SystemAreaName = "10. Engine\\Steering Compartm.",
                    VesselReferenceNo = "O19/0043"

                }, NavigationContext));

            this.Add(new InspectionRatingFindingDetailViewModel(
                new InspectionRatingFindingDetail()
                {
                    CategoryName = "Observation",
                    CorrectionActionAssignedToName = "Clearance by Ship's  Staff",
                    DateCleared = DateTime.Now,
                    Description = "Cable ties in entrace to the bosun store to be renewed to",
                    DueDate = DateTime.Now,
                    InspectionReferenceNo = "8",
                    ManageActionCount = 2,
                    SystemAreaName = "11. Gen. Appearance\\Condition",
                    VesselReferenceNo = "O19/0044"

                }, NavigationContext));

            this.Add(new InspectionRatingFindingDetailViewModel(
                new InspectionRatingFindingDetail()
                {
                    CategoryName = "Observation",
                    CorrectionActionAssignedToName = "Clearance by Ship's  Staff",
                    DateCleared = DateTime.Now,
                    Description = "Aft end of superstructure/funnel to be cleaned",
                    DueDate = DateTime.Now,
                    InspectionReferenceNo = "9",
                    ManageActionCount = 1,
                    SystemAreaName = "11. Gen. Appearance\\Condition",
                    VesselReferenceNo = "O19/0044"

                }, NavigationContext));

            // This entry does not set DateCleared, so it keeps the default for that property,
            // unlike the three entries above it.
            this.Add(new InspectionRatingFindingDetailViewModel(
                new InspectionRatingFindingDetail()
                {
                    CategoryName = "Observation",
                    CorrectionActionAssignedToName = "Clearance by Ship's  Staff",
                    Description = "At the manifold SS pressure gauges for DO and HFO to",
                    DueDate = DateTime.Now,
                    InspectionReferenceNo = "10",
                    ManageActionCount = 1,
                    SystemAreaName = "8. Cargo operations",
                    VesselReferenceNo = "O19/0045"

                }, NavigationContext));
        }

    }





}
