/*
 * Holds one settings record: its id, site id, last-update user and time, a dictionary of named
 * values, and a set of boolean switches.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GlobalSettings
{
    public class GlobalSettings
    {
        public string GblId { get; set; }
        public string GblUpdatedBy { get; set; }
        /// <summary>
        /// This DateTime is not nullable, so an unset value holds DateTime.MinValue.
        /// </summary>
        public DateTime GblUpdatedOn { get; set; }
        /// <summary>
        /// Values are typed as object, so readers must cast them.
        /// </summary>
        public Dictionary<string,object> GblSettings { get; set; }
        public string SitId { get; set; }

        public bool GblPrchB2BURL { get; set; }
        public bool GblAccCurrApproval { get; set; }
        public bool GblAccVesLedgerApproval { get; set; }
        public bool GblAccVesRecoveries { get; set; }
        public bool GblAccVesRecharges { get; set; }
        public bool GblAccVesAPOverdueThereshold { get; set; }
        public bool GblAccVesLedgerExcelUpload { get; set; }
        public bool GblAccVesTransacionDays { get; set; }
    }
}
