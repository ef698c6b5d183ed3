/*
 * Represents one crew row in the payroll list. The constructor derives a three-state leaver icon
 * from sign-on status and the leaver flag. It also maps the CrewStatus key to a display
 * description, a KPI colour and a two-letter short code. After construction, the owning collection
 * calls SetOverDue with the request dates. Cleanup empties and releases the payslip id list.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardPayrollCrewViewModel : Common.Module.ViewModelBase.CrewEarningDeductionSummaryResponseViewModel
    {
        private string _payPeriodEttId;
        public string PayPeriodEttId
        {
            get { return _payPeriodEttId; }
            set { Set(() => PayPeriodEttId, ref _payPeriodEttId, value); }
        }

        private string _ettId;
        public string EttId
        {
            get { return _ettId; }
            set { Set(() => EttId, ref _ettId, value); }
        }

        private bool? _showLeaverIcon;
        public bool? ShowLeaverIcon
        {
            get { return _showLeaverIcon; }
            set { Set(() => ShowLeaverIcon, ref _showLeaverIcon, value); }
        }

        private string _statusDescription;
        public string StatusDescription
        {
            get { return _statusDescription; }
            set { Set(() => StatusDescription, ref _statusDescription, value); }
        }

        private KPI _statusColour;
        public KPI StatusColour
        {
            get { return _statusColour; }
            set { Set(() => StatusColour, ref _statusColour, value); }
        }

        private string _statusShortCode;
        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set { Set(() => StatusShortCode, ref _statusShortCode, value); }
        }

        private List<string> _aPSPayslipEttId;
        public List<string> APSPayslipEttId
        {
            get { return _aPSPayslipEttId; }
            set { Set(() => APSPayslipEttId, ref _aPSPayslipEttId, value); }
        }

        /// <summary>
        /// Returns true when the list has at least one id and false otherwise, including when it is
        /// null; it never returns null even though the type allows it.
        /// </summary>
        public bool? IsAPSCrewPayslip
        {
            get
            {
                return APSPayslipEttId != null && APSPayslipEttId.Any();
            }
        }

        private DateTime? _dOB;
        public DateTime? DOB
        {
            get { return _dOB; }
            set { Set(() => DOB, ref _dOB, value); }
        }

        public OnboardPayrollCrewViewModel(CrewEarningDeductionSummaryResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            // Only the leaver icon is guarded by this check; the status mapping below runs
            // regardless.
            if (entity != null)
            {
                // Three-state result: Onboard with IsLeaver true gives true, SignedOff gives
                // false, and anything else gives null, including Onboard with IsLeaver false or
                // null. For example, SasId equal to SignedOff with IsLeaver true still gives
                // false.
                ShowLeaverIcon = SasId == (int)Enumerations.GrossPayroll.SignOnStatus.Onboard && IsLeaver == true ? true : SasId == (int)Enumerations.GrossPayroll.SignOnStatus.SignedOff ? false : (bool?)null;
            }
            if (!string.IsNullOrWhiteSpace(CrewStatus))
            {
                // CrewStatus holds a key value, not an enum name. The key is first converted to
                // the matching PayrollStatus member name, then parsed, and that member's
                // description becomes the display text.
                StatusDescription = EnumsHelper.GetDescription((PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), CrewStatus)));

                // The first matching status key sets the colour and short code. A status absent
                // from this chain, such as Processed, leaves StatusColour at its default and
                // StatusShortCode null.
                if (EnumsHelper.GetKeyValue(PayrollStatus.FailedToSettle).Equals(CrewStatus))
                {
                    StatusColour = KPI.Red;
                    StatusShortCode = "AA";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.Open).Equals(CrewStatus))
                {
                    StatusColour = KPI.Green;
                    StatusShortCode = "OP";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.PaymentComplete).Equals(CrewStatus))
                {
                    StatusColour = KPI.Yellow;
                    StatusShortCode = "PC";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.PartiallyProcessed).Equals(CrewStatus))
                {
                    StatusColour = KPI.Blue;
                    StatusShortCode = "PP";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.PaymentInProgress).Equals(CrewStatus))
                {
                    StatusColour = KPI.Grey;
                    StatusShortCode = "PG";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.PartialSettled).Equals(CrewStatus))
                {
                    StatusColour = KPI.Purple;
                    StatusShortCode = "PS";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.SentToMonarch).Equals(CrewStatus))
                {
                    StatusColour = KPI.Orange;
                    StatusShortCode = "SM";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.VoidPayroll).Equals(CrewStatus))
                {
                    StatusColour = KPI.Teal;
                    StatusShortCode = "VE";
                }
                else if (EnumsHelper.GetKeyValue(PayrollStatus.ApprovalSent).Equals(CrewStatus))
                {
                    StatusColour = KPI.Brown;
                    StatusShortCode = "AS";
                }
            }
        }

        private bool _isOverDue;
        /// <summary>
        /// Whether the crew member's payroll is still open after the pay period asked for ended.
        /// </summary>
        public bool IsOverDue
        {
            get { return _isOverDue; }
            set { Set(() => IsOverDue, ref _isOverDue, value); }
        }

        /// <summary>
        /// Sets IsOverDue for the pay period from fromDate to toDate: the period ended before today
        /// and the payroll is still open.
        /// </summary>
        public void SetOverDue(DateTime? fromDate, DateTime? toDate)
        {
            // Both dates must be present, but only toDate is compared; its date part must fall
            // strictly before today and the status must be Open. For example, a period ending
            // yesterday with status Open gives true, while one ending today gives false.
            IsOverDue = fromDate.HasValue && toDate.HasValue && toDate.Value.Date < DateTime.Today
                && EnumsHelper.GetKeyValue(PayrollStatus.Open).Equals(CrewStatus);
        }

        public override void Cleanup()
        {
            // The list is the same instance the collection assigned from the service response, so
            // Clear also empties that response's list.
            if (APSPayslipEttId != null)
            {
                APSPayslipEttId.Clear();
                APSPayslipEttId = null;
            }            
            base.Cleanup();
        }
    }
}
