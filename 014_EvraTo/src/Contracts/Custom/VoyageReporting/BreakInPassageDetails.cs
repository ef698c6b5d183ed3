/*
 * A break in passage between two required dates, with the break type as text and an optional
 * distance.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class BreakInPassageDetails
    {
        #region Public Properties

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public string BreakType { get; set; }

        public float? Distance { get; set; }

        #endregion
    }
}
