/*
 * Names a subclass under a FaClassId, with active and vessel flags.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class FixedAssetSubclassRequest
    {
        public string FaClassId { get; set; }

        public string FaSubclassName { get; set; }

        public bool Active { get; set; }

        public bool IsForVessel { get; set; }
    }
}
