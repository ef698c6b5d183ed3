/*
 * Bundles back-date details, a payroll closing date string, a column-hiding flag, a list of
 * service-detail requests, an async save callback and a close callback. Through MvvmLight's
 * ICleanup, Cleanup drops the details, the list and both callbacks; the date string and flag are
 * left as they are.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewBackDateNavParam : ICleanup
    {
        public string PayrollClosedTillDate { get; set; }
        public bool HideColumns { get; set; }
        public BackDateDetailsResponse BackDateDetails { get; set; }
        public Func<Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<PrimaryKeyGuidMapper>>>> SaveExecuted { get; set;}
        public Action OncloseExecuted { get; set; }
        public List<SaveBackDateDetailsRequest> ServiceDetails { get; set; }
        public void Cleanup()
        {
            if (BackDateDetails != null)
            {
                BackDateDetails = null;
            }

            // An empty list stays assigned, while a non-empty one is cleared before it is dropped,
            // which also empties it for anything else holding that same list instance.
            if (ServiceDetails != null && ServiceDetails.Any())
            {
                ServiceDetails.Clear();
                ServiceDetails = null;
            }

            SaveExecuted = null;
            OncloseExecuted = null;
        }
    }
}
