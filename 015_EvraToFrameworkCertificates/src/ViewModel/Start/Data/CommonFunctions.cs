/*
 * Static date helpers for certificates: computing an expiry from a start date and a month count,
 * range-checking a date against the configured limits, and checking that an expiry day comes after
 * the issue day.
 */
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    public class CommonFunctions
    {
        public static DateTime? CalculateExpiryDate(DateTime? date, int months)
        {
            DateTime? expiryDate = default(DateTime?);
            // A null start yields null; otherwise months are added and one day is taken off, the
            // same formula as CertificateViewModel.SetDateToField.
            return expiryDate = date == null ? expiryDate : date.Value.AddMonths(months).AddDays(-1);
        }
        public static bool CheckIsValidDate(DateTime? date)
        {
            // A null date compares false on both sides, so it is reported as valid.
            if (date < Constant.MinDateValue || date > Constant.MaxDateValue)
            {
                return false;
            }
            else
                return true;
        }

        public static bool CheckIsValidExpiryDate(DateTime? IssueDate, DateTime? ExpiryDate)
        {
            // Only the day parts are compared, so an expiry on the same day as the issue is
            // invalid even if it is a later time; a missing date on either side counts as valid.
            if (ExpiryDate != null && IssueDate != null && ExpiryDate.Value.Date <= IssueDate.Value.Date)
            {
                return false;
            }
            else
                return true;
        }
    }
}
