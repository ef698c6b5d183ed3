/*
 * Adds display fields to a payroll detail record: a status description, a status colour, a
 * two-letter status code and a vessel invoice colour. The constructor sets all four once from the
 * record's status ids and does not recompute them later. The period status id is used only when
 * the crew status id is blank; otherwise the crew status id decides. Each id is turned into an
 * enum member name by EnumsHelper, parsed into PayrollStatus, and then mapped by a switch.
 */
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PayrollDetailResponseWrapper : PayrollDetailResponseViewModel
    {
        #region Properties

        /// <summary>
        /// Backing fields stay at null or the KPI default when neither status id is set or when the
        /// parameterless constructor is used.
        /// </summary>
        private string _statusDescription = null;
        private KPI _statusColour;
        private KPI _invoiceVesselColor;
        private string _statusShortCode = null;

        public string StatusDescription
        {
            get { return _statusDescription; }
            set { Set(() => StatusDescription, ref _statusDescription, value); }
        }

        public KPI StatusColour
        {
            get { return _statusColour; }
            set { Set(() => StatusColour, ref _statusColour, value); }
        }

        public KPI InvoiceVesselColor
        {
            get { return _invoiceVesselColor; }
            set { Set(() => InvoiceVesselColor, ref _invoiceVesselColor, value); }
        }

        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set { Set(() => StatusShortCode, ref _statusShortCode, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves all four display fields unset; nothing recomputes them afterwards.
        /// </summary>
        public PayrollDetailResponseWrapper() : base()
        {
            
        }
        public PayrollDetailResponseWrapper(PayrollDetailResponse payrollDetail, INavigationContext navigationContext) : base(payrollDetail, navigationContext, false)
        {
            // Example: a period id set with a blank crew id takes this branch, while both ids set
            // skip it, and the crew branch below decides instead.
            if (!string.IsNullOrWhiteSpace(base.PeriodStatusId) && string.IsNullOrWhiteSpace(base.CrewStatusId))
            {
                // The key value is mapped to a member name and parsed; if the helper returns a
                // name that is not a PayrollStatus member, Enum.Parse throws and construction
                // fails.
                StatusDescription = EnumsHelper.GetDescription((PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), base.PeriodStatusId)));

                PayrollStatus enumItem = (PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), base.PeriodStatusId));

                // Partial and Pending share the NotMet colour and the "PP" code; statuses without
                // a case leave the colour and the code at their defaults.
                switch (enumItem)
                {
                    case PayrollStatus.Open:
                        StatusColour = KPI.NA;
                        StatusShortCode = "OP";
                        break;
                    case PayrollStatus.Submitted:
                        StatusColour = KPI.Uncompleted;
                        StatusShortCode = "SM";
                        break;
                    case PayrollStatus.Partial:
                        StatusColour = KPI.NotMet;
                        StatusShortCode = "PP";
                        break;
                    case PayrollStatus.Pending:
                        StatusColour = KPI.NotMet;
                        StatusShortCode = "PP";
                        break;
                    case PayrollStatus.Soon:
                        StatusColour = KPI.Critical;
                        StatusShortCode = "PS";
                        break;
                    case PayrollStatus.Complete:
                        StatusColour = KPI.Achieved;
                        StatusShortCode = "PC";
                        break;
                    case PayrollStatus.Attest:
                        StatusColour = KPI.MarginallyMet;
                        StatusShortCode = "PG";
                        break;
                    case PayrollStatus.Approved:
                        StatusColour = KPI.Submitted;
                        StatusShortCode = "PA";
                        break;
                }

                // Only an exact true gives Critical; false or no value gives Uncompleted.
                if(base.IsOnShoreRecord == true)
                {
                    InvoiceVesselColor = KPI.Critical;
                }
                else
                {
                    InvoiceVesselColor = KPI.Uncompleted;
                }
            }

            // Uses the same mapping as the period branch, but on the crew status id, and runs
            // whenever that id is present.
            if (!string.IsNullOrWhiteSpace(base.CrewStatusId))
            {
                StatusDescription = EnumsHelper.GetDescription((PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), base.CrewStatusId)));

                PayrollStatus enumItem = (PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), base.CrewStatusId));

                switch (enumItem)
                {
                    case PayrollStatus.Open:
                        StatusColour = KPI.NA;
                        StatusShortCode = "OP";
                        break;
                    case PayrollStatus.Submitted:
                        StatusColour = KPI.Uncompleted;
                        StatusShortCode = "SM";
                        break;
                    case PayrollStatus.Partial:
                        StatusColour = KPI.NotMet;
                        StatusShortCode = "PP";
                        break;
                    case PayrollStatus.Pending:
                        StatusColour = KPI.NotMet;
                        StatusShortCode = "PP";
                        break;
                    case PayrollStatus.Soon:
                        StatusColour = KPI.Critical;
                        StatusShortCode = "PS";
                        break;
                    case PayrollStatus.Complete:
                        StatusColour = KPI.Achieved;
                        StatusShortCode = "PC";
                        break;
                    case PayrollStatus.Attest:
                        StatusColour = KPI.MarginallyMet;
                        StatusShortCode = "PG";
                        break;
                    case PayrollStatus.Approved:
                        StatusColour = KPI.Submitted;
                        StatusShortCode = "PA";
                        break;
                }

                if (base.IsOnShoreRecord == true)
                {
                    InvoiceVesselColor = KPI.Critical;
                }
                else
                {
                    InvoiceVesselColor = KPI.Uncompleted;
                }
            }
        }
        #endregion
    }
}
