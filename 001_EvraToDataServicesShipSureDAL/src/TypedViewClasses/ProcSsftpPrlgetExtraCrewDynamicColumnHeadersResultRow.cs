/*
 * Serializable data class describing one pay item: id, code, name, a pay attribute number and two
 * flags, with public setters and no checks. It has exactly the same members and types as
 * ProcSsftpPrlgetPayrollDynamicColumnHeadersResultRow.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultRow
    {
        public ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultRow()
        {
        }

        public Nullable<bool> IsDeduction
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so it reads false when unset, unlike the nullable IsDeduction.
        /// </summary>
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
