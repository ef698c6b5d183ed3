/*
 * Loads the crew list for a payroll payslip screen. It sends RequestObject to the gross payroll
 * service and wraps each returned row in an OnboardPayrollCrewViewModel. It then marks overdue
 * rows using the request's date range and selects the first row. A busy indicator is held only for
 * the duration of the service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardPayrollCrewCollectionViewModel : Common.ViewModel.BaseEntityCollection<OnboardPayrollCrewViewModel>
    {
        /// <summary>
        /// Holds the filter sent to the service on each refresh; its FromDate and ToDate are also
        /// reused to compute overdue flags.
        /// </summary>
        private PayrollSummaryRequest _requestObject;
        public string _vesselCurrency { get; set; }

        public PayrollSummaryRequest RequestObject
        {
            get { return _requestObject; }
            set { Set(() => RequestObject, ref _requestObject, value); }
        }

        public OnboardPayrollCrewCollectionViewModel(INavigationContext navigationContext, PayrollSummaryRequest request, string vesselCurrency)
            : base(navigationContext)
        {
            RequestObject = request;
            _vesselCurrency = vesselCurrency;
        }

        protected async override Task Refresh(CancellationToken token)
        {
            // Starts as null so that a cancelled call falls through to the null check below and
            // adds nothing.
            List<PayrollCrewSummaryResponse> response = null;
            // Paired with RemoveIsBusy in the finally block, so the busy count is released even
            // when the call throws; errors other than cancellation still propagate after that.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.GrossPayrollServiceCoreAPI.GetCrewForPayrollPayslip(RequestObject, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Each summary row is copied into a CrewEarningDeductionSummaryResponse.
                // PaymentStatusId becomes CrewStatus, which the item constructor turns into a
                // status description, colour and short code.
                response.ForEach(x => Add(new OnboardPayrollCrewViewModel(new CrewEarningDeductionSummaryResponse()
                                        {
                                            CrewId = x.CrewId,
                                            SetId = x.SetId,
                                            CrewFirstName = x.FirstName,
                                            CrewMiddleName = x.MiddleName,
                                            CrewLastName = x.LastName,
                                            RankId = x.RankId,
                                            RankDescription = x.RankDescription,
                                            DepId = x.DepId,
                                            DepartmentName = x.DepartmentName,
                                            DepartmentShortCode = x.DepartmentShortCode,
                                            NatId = x.NatId,
                                            SasId = x.SasId,
                                            CrewStatus = x.PaymentStatusId                                            
                                        }, NavigationContext)
                {
                    // These are set by the object initializer, which runs after the item
                    // constructor, so the constructor cannot use them.
                    EttId = x.CrewEttId,
                    PayPeriodEttId = x.PayEttId,
                    APSPayslipEttId = x.APSPayslipEttId,
                    DOB = x.DOB
                }));
                // Runs over every item in Items, not only those just added. ToList takes a
                // snapshot before iterating.
                Items.ToList().ForEach(x => { x.SetOverDue(RequestObject.FromDate, RequestObject.ToDate); });
                // Selection changes only when the response contained rows.
                SelectedItem = Items.FirstOrDefault();
            }
        }

        public override void Cleanup()
        {
            // Drops the request reference before the base cleanup runs.
            _requestObject = null;
            base.Cleanup();
        }
    }
}
