/*
 * Serializable data class for one pay item, with id, code, name, a nullable PsnPayAttribute number
 * and two flags. Its members are identical to
 * ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultRow.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetPayrollDynamicColumnHeadersResultRow
    {
        public ProcSsftpPrlgetPayrollDynamicColumnHeadersResultRow()
        {
        }

        /// <summary>
        /// IsDeduction may be null, but IsRequiredForLetter is a plain bool that reads false when
        /// unset.
        /// </summary>
        public Nullable<bool> IsDeduction
        {
            get;
            set;
        }

        public bool IsRequiredForLetter
        {
            get;
            set;
        }

        public string PayItemCode
        {
            get;
            set;
        }

        public string PayItemId
        {
            get;
            set;
        }

        public string PayItemName
        {
            get;
            set;
        }

        public Nullable<int> PsnPayAttribute
        {
            get;
            set;
        }
    }
}
