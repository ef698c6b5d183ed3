/*
 * Carries one result row holding a single nullable string, ErrorMessage, which a caller sets after
 * construction and reads back exactly as stored, null included.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPRLRollbackCrewProjectionRow
    {
        private string _errorMessage;

        public ProcSsftpPRLRollbackCrewProjectionRow()
        { }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
