/*
 * Holds four availability flags (US visa, passport, Schengen visa and crew service log) for one
 * crew member, each raising change notifications through Set. The linked details view model sets
 * the three document flags from one fetch and the log flag from another.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public class TravelDeskSummaryDocumentDetails : BaseViewModel
    {
        private bool _isUsVisaAvailable;
        private bool _isPassportAvailable;
        private bool _isSchengenVisaAvailable;
        /// <summary>
        /// Set from the crew service log attachment count rather than from the document details
        /// response.
        /// </summary>
        private bool _isCrewServiceLOGGenerated;

        public bool IsUsVisaAvailable
        {
            get { return _isUsVisaAvailable; }
            set { Set(() => IsUsVisaAvailable, ref _isUsVisaAvailable, value); }
        }
        public bool IsPassportAvailable
        {
            get { return _isPassportAvailable; }
            set { Set(() => IsPassportAvailable, ref _isPassportAvailable, value); }
        }
        public bool IsSchengenVisaAvailable
        {
            get { return _isSchengenVisaAvailable; }
            set { Set(() => IsSchengenVisaAvailable, ref _isSchengenVisaAvailable, value); }
        }
        public bool IsCrewServiceLOGGenerated
        {
            get { return _isCrewServiceLOGGenerated; }
            set { Set(() => IsCrewServiceLOGGenerated, ref _isCrewServiceLOGGenerated, value); }
        }

    }
}
