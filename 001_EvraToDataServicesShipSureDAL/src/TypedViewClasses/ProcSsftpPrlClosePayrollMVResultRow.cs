/*
 * Serializable data class with an error message, two nullable flags and a Payid string, all public
 * get/set and null until set; no flag is derived from ErrorMessage or Payid.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlClosePayrollMVResultRow
    {
        public ProcSsftpPrlClosePayrollMVResultRow()
        {
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        public Nullable<bool> IsEndDateError
        {
            get;
            set;
        }

        public Nullable<bool> IsNewPayId
        {
            get;
            set;
        }

        public string Payid
        {
            get;
            set;
        }
    }
}
