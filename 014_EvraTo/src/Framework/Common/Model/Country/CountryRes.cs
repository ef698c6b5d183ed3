/*
 * Country result holding description, code and ID strings, plus an alert flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Country
{
    public class CountryRes
    {
        public string CNT_Desc { get; set; }

        public string CNT_ISOA2 { get; set; }

        public string CNT_ID { get; set; }

        /// <summary>
        /// Nullable, so null means the flag was not supplied.
        /// </summary>
        public Nullable<bool> CNT_IsAlertAdded { get; set; }
    }
}
