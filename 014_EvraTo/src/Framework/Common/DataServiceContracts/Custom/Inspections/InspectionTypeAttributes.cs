namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections
{
    using System;

    public class InspectionTypeAttributes
    {
        /// <summary>
        ///  Gets or sets a value indicating whether vessel end date is non mandatory.
        /// </summary>
        public Boolean EndDateNonMandatory { get; set; }
    }
}
