/*
 * A wizard step titled "Summary" that holds a collection of certificate view models and a vessel
 * header detail view model for display. The main constructor stores the same collection instance
 * it hands to the base step as the shared object, so any change other holders make to that
 * collection shows here. The parameterless constructor fills sample certificates only in design
 * mode. ClearStepIsDirty and Cleanup both work on these two held objects, and Cleanup leaves them
 * null.
 */
using System;
using System.Linq;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates
{
    public class AddCertificatesSummaryViewModel : WizardStepViewModel
    {
        private SpecialisedObservableCollection<CertificateViewModel> _checkedCertificates;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        public SpecialisedObservableCollection<CertificateViewModel> CheckedCertificates
        {
            get { return _checkedCertificates; }
            set { Set(() => CheckedCertificates, ref _checkedCertificates, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public AddCertificatesSummaryViewModel(INavigationContext context, Action raiseCommandChangesAction, SpecialisedObservableCollection<CertificateViewModel> sharedObject, VesselHeaderDetailViewModel vesselHeaderDetail)
            : base(context, "Summary", raiseCommandChangesAction, sharedObject)
        {
            // CheckedCertificates is a reference to the shared object, not a copy.
            CheckedCertificates = sharedObject;
            VesselHeaderDetail = vesselHeaderDetail;           
        }      

        /// <summary>
        /// Passes null for the command action and shared object, so outside design mode
        /// CheckedCertificates stays null.
        /// </summary>
        public AddCertificatesSummaryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, null, null)
        {
            // Sample data is built only when running under a designer.
            if (IsInDesignMode)
            {
                CheckedCertificates = new SpecialisedObservableCollection<CertificateViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                var certificates = new System.Collections.Generic.List<CertificateViewModel>();
                certificates.Add(new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                {
                    Annotation = "Version 1.1",
                    CertificateDisplayList = "Test certificate 1",
                    DateFrom = new DateTime(2011, 6, 30),
                    DateTo = new DateTime(2012, 5, 31),
                    Location = "USA",
                    IssuedBy = "ABC International Co. Pvt.",
                    IsNotesPresent = true,
                    Notes =
                        @"Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes.Test notes."
                });
                certificates.Add(new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                {
                    CertificateDisplayList = "Test certificate 2",
                    DateFrom = new DateTime(2017, 6, 30),
                    DateTo = new DateTime(2019, 5, 31),
                    Location = "Japan",
                    IssuedBy = "XYZ Aliance"
                });
                // The list is filled first and then added in one AddRange call, giving the
                // designer two sample certificates.
                CheckedCertificates.AddRange(certificates);
            }
        }

        public override void ClearStepIsDirty()
        {
            // The null check covers the design-time constructor run outside design mode and any
            // call after Cleanup has set the collection to null.
            if (CheckedCertificates != null && CheckedCertificates.Any())
            {
                // ToList turns the collection into a List so that List.ForEach can call
                // ClearIsDirty on each certificate.
                CheckedCertificates.ToList().ForEach(x => x.ClearIsDirty());
            }           
        }

        public override void Cleanup()
        {          

            // Because the collection is shared, Reset and Cleanup act on the same instance the
            // base step and other holders of the shared object see, not on a private copy.
            if (CheckedCertificates != null)
            {
                CheckedCertificates.Reset();
                CheckedCertificates.Cleanup();
                CheckedCertificates = null;
            }

            // The field is read and cleared directly here instead of going through the
            // VesselHeaderDetail property and its Set call.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            // Base cleanup runs only after both held view models have been cleaned up.
            base.Cleanup();
        }
    }
}
