/*
 * Returns voyage codes with a required start date, an optional end date, and type, completed and
 * closed values held as strings.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class VoyageCodeMaintainerResponse
    {
        public string VoyCodes { get; set; }
        public DateTime VoyStartDate { get; set; }
        public DateTime? VoyEndDate { get; set; }
        public string VoyType { get; set; }
        public string VoyCompleted { get; set; }
        public string VoyClosed { get; set; }
    }
}
