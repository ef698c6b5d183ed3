/*
 * Serializable data class holding two strings, CmpId and CmpName, each with a public setter and no
 * checks; both start as null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpGetUserTypeByUserIdResultRow
    {
        public ProcSsftpGetUserTypeByUserIdResultRow()
        {
        }

        public string CmpId
        {
            get;
            set;
        }

        public string CmpName
        {
            get;
            set;
        }
    }
}
