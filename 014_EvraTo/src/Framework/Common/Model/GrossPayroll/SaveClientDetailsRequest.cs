/*
 * Saves one client setup detail, with a flag to refetch it afterwards.
 */
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveClientDetailsRequest
    {
        public ClientSetUpDetail ClientSetupDetail { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
