/*
 * Serializable data class holding PayId, two message strings and a nullable ProcessSuccess flag.
 * The flag has three states, so ProcessSuccess == true treats null as not successful.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlprocessPayrollMvresultRow
    {
        public ProcSsftpPrlprocessPayrollMvresultRow()
        {
        }

        public string PayId
        {
            get;
            set;
        }

        public string ProcessErrorMessage
        {
            get;
            set;
        }

        public string ProcessMessage
        {
            get;
            set;
        }

        public Nullable<bool> ProcessSuccess
        {
            get;
            set;
        }
    }
}
