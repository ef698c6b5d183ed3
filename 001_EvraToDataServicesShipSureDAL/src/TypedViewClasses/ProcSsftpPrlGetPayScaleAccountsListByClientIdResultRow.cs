/*
 * Serializable data class linking AccId, ChdId and ChdDesc, CliId, PacId with its comment and
 * cancel flag, and PsnId, PsnName and a deduction flag; all are public get/set with no checks.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetPayScaleAccountsListByClientIdResultRow
    {
        public ProcSsftpPrlGetPayScaleAccountsListByClientIdResultRow()
        {
        }

        public string AccId
        {
            get;
            set;
        }

        public string ChdDesc
        {
            get;
            set;
        }

        public string ChdId
        {
            get;
            set;
        }

        public string CliId
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, unlike the nullable PsnDeduction. It reads false when never set, so an
        /// unset value looks the same as not cancelled.
        /// </summary>
        public bool PacCancelled
        {
            get;
            set;
        }

        public string PacId
        {
            get;
            set;
        }

        public string PacTextComment
        {
            get;
            set;
        }

        public Nullable<bool> PsnDeduction
        {
            get;
            set;
        }

        public string PsnId
        {
            get;
            set;
        }

        public string PsnName
        {
            get;
            set;
        }
    }
}
