/*
 * Stores one result row with the same four string members as
 * ProcSsftpPRLSyncMismatchCrewToPayrollResultRow, but as a separate class with no shared base or
 * interface. An instance of one is not assignable to the other, so moving data between them means
 * copying each property.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPrlsyncMismatchCrewToPayrollMvresultRow
    {
        private string _errorMessage;
        private string _invalidCrewName;
        private string _payid;
        private string _ppcId;

        public ProcSsftpPrlsyncMismatchCrewToPayrollMvresultRow()
        { }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        public string InvalidCrewName
        {
            get { return _invalidCrewName; }
            set { _invalidCrewName = value; }
        }
        /// <summary>
        /// Spelled Payid, matching the sibling mismatch row but not the PayId of the payroll
        /// processing row.
        /// </summary>
        public string Payid
        {
            get { return _payid; }
            set { _payid = value; }
        }
        public string PpcId
        {
            get { return _ppcId; }
            set { _ppcId = value; }
        }
    }
}
