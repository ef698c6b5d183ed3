/*
 * Carries a module identifier and whether that module should be switched on or off.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryActivationRequest
    {
        public string ModId { get; set; }
        public bool IsActive { get; set; }
    }
}
