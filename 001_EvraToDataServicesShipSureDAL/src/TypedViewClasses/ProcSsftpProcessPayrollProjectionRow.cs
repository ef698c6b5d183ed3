/*
 * Carries one payroll processing result: a PayId, two message strings and a three-state
 * ProcessSuccess flag. The flag and the messages are independent fields, so a row may carry
 * ProcessSuccess true alongside a non-null ProcessErrorMessage, and callers decide which one wins.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpProcessPayrollProjectionRow
    {
        private string _payId;
        private string _processErrorMessage;
        private string _processMessage;
        private Nullable<System.Boolean> _processSuccess;

        public ProcSsftpProcessPayrollProjectionRow()
        { }

        public string PayId
        {
            get { return _payId; }
            set { _payId = value; }
        }
        public string ProcessErrorMessage
        {
            get { return _processErrorMessage; }
            set { _processErrorMessage = value; }
        }
        public string ProcessMessage
        {
            get { return _processMessage; }
            set { _processMessage = value; }
        }
        /// <summary>
        /// Null when no outcome was set. Compare with == true rather than casting, because casting
        /// a null bool? to bool throws InvalidOperationException.
        /// </summary>
        public Nullable<System.Boolean> ProcessSuccess
        {
            get { return _processSuccess; }
            set { _processSuccess = value; }
        }
    }
}
