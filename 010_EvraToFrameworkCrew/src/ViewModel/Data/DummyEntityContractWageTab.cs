using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// One pay line of the contract wage tab. Plain holder without notification.
    /// </summary>
    public class DummyEntityContractWageTab
    {
        /// <summary>
        /// Gets or sets Contract Part
        /// </summary>
        public string ContractPart
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets COS
        /// </summary>
        public int COS
        {
            // COS, Version and Revision default to 0 when unset.
            get; set;
        }
        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public int Version
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Revision
        /// </summary>
        public int Revision
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets date issued
        /// </summary>
        public DateTime DateIssued
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Rank description
        /// </summary>
        public string RankDescription
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Seniority
        /// </summary>
        public int Seniority
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets ClientName
        /// </summary>
        public string ClientName
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets ClientGroup
        /// </summary>
        public string ClientGroup
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Currency
        /// </summary>
        public string Currency
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Agreement
        /// </summary>
        public string AGMT
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets WageGroup
        /// </summary>
        public string WGRP
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Contract Start date
        /// </summary>
        public DateTime Start
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Contract End date
        /// </summary>
        public DateTime End
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets PayElementId
        /// </summary>
        public string PEId
        {
            // PEId and PayElementId are separate properties and nothing keeps them equal.
            get; set;
        }

        /// <summary>
        /// Gets or sets PayelementId
        /// </summary>
        public string PayElementId { get; set; }

        /// <summary>
        /// Gets or sets PayElementValue
        /// </summary>
        public int? PayElementValue { get; set; }
        /// <summary>
        /// Gets or sets SerialNumber
        /// </summary>

        public int SerialNumber
        {
            // SerialNumber is stored and not generated, so uniqueness depends on whoever fills it.
            get; set;
        }
    }
}
