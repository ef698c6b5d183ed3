/*
 * Builds one editable row for each visit-limitation lookup entry of an incident and merges in any
 * doctor visit already recorded for that limitation. RefreshItems first loads the visit-type and
 * visit-limitation lookups in a single request, then creates the rows from the limitations. Row
 * updates and command changes are passed on through the ExternalChanges callback. The main
 * constructor starts a refresh at once, so the visits and incident id must be supplied at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using DoctorVisitReport = EvraTo.Contracts.Custom.HazardousOccurrences.DoctorVisitReport;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeDoctorVisitEditableCollection : BaseEditableCollection<OfficeDoctorVisitReportViewModel>
    {
        /// <summary>
        /// This public callback is invoked by RaiseCommandChanges. When it is null, that call does
        /// nothing.
        /// </summary>
        public Action ExternalChanges;
        private List<DoctorVisitReport> _doctorVisits;
        private List<OfficeHazOccAttributeLookupResponse> _visitLimitation;
        private string _incidentId;

        private List<OfficeHazOccAttributeLookupResponse> _visitType;
        private bool _isReadOnlyMode;

        public List<OfficeHazOccAttributeLookupResponse> VisitType
        {
            get { return _visitType; }
            set { Set(() => VisitType, ref _visitType, value); }
        }

        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;
            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        public OfficeDoctorVisitEditableCollection(INavigationContext navigationContext
            , List<DoctorVisitReport> visits
            , string incidentId) : base(navigationContext)
        {
            _doctorVisits = visits;
            _incidentId = incidentId;
            // The refresh is not awaited, so rows appear after the constructor returns.
            this.Refresh();
        }

        /// <summary>
        /// This parameterless form uses the design context, sets no fields and starts no refresh.
        /// </summary>
        public OfficeDoctorVisitEditableCollection() : base(Common.Services.Default.NavigationContext.DesignContext())
        { }

        /// <summary>
        /// An item update only raises RaiseCommandChanges, which forwards to ExternalChanges.
        /// </summary>
        protected override void UpdateItem(OfficeDoctorVisitReportViewModel item)
        {
            RaiseCommandChanges();
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            await GetVisitTypeLookup(token);
            // Rows come from the limitation lookups, not from _doctorVisits. With lookups A and B
            // and one visit for B, two rows result: A with null visit fields, and B carrying that
            // visit's MmrId, MmvId, TypeId and Type. A visit whose LimitationId matches no lookup
            // gets no row.
            if (_visitLimitation != null && _visitLimitation.Any())
            {
                _visitLimitation.ForEach(x =>
                {
                    DoctorVisitReport doctorVisit = null;
                    if (_doctorVisits != null && _doctorVisits.Any())
                        doctorVisit = _doctorVisits.FirstOrDefault(y => y.LimitationId == x.Identifier);

                    // A fresh report is always built, and ImrId is set from this collection's
                    // incident id rather than copied from the visit.
                    Add(new OfficeDoctorVisitReportViewModel(new DoctorVisitReport()
                    {
                        ImrId = _incidentId,
                        MmrId = doctorVisit?.MmrId,
                        MmvId = doctorVisit?.MmvId,
                        LimitationId = x.Identifier,
                        Limitation = x.Description,
                        TypeId = doctorVisit?.TypeId,
                        Type = doctorVisit?.Type,
                    }, NavigationContext));
                });
            }
        }

        protected override void RaiseCommandChanges()
        {
            ExternalChanges?.Invoke();
        }

        private async Task GetVisitTypeLookup(CancellationToken token)
        {
            // Both codes go in one request, and the response is split afterwards by LookupCode.
            var lookupCode = new List<string>() {
                EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.VisitTypes),
                EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.VisitLimitations),
            };

            List<OfficeHazOccAttributeLookupResponse> result = null;
            try
            {
                result = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(
                    new OfficeHazOccAttributeLookupRequest()
                    {
                        LookupCodes = lookupCode
                    }, token);
            }
            catch (OperationCanceledException)
            { }

            if (result != null && result.Any())
            {
                VisitType = new List<OfficeHazOccAttributeLookupResponse>();
                // Entries whose LookupCode matches neither key are dropped from both lists.
                VisitType.AddRange(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.VisitTypes)));

                _visitLimitation = new List<OfficeHazOccAttributeLookupResponse>();
                _visitLimitation.AddRange(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.VisitLimitations)));
            }
        }
    }
}
