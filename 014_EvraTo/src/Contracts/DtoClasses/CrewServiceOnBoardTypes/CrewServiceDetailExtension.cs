namespace EvraTo.Contracts.DtoClasses.CrewServiceOnBoardTypes
{
    /// <summary>
    /// The extension row of an onboard service (the DAL's CrewServiceDetailExtension): the
    /// contract extension's reason, the seafarer's agreement, and until when and whether the
    /// extension is approved.
    /// </summary>
    public class CrewServiceDetailExtension
    {
        public int? ExtExtensionReason { get; set; }
        public bool? ExtAgreedBySeafarer { get; set; }
        public System.DateTime? SetExtensionValidUntil { get; set; }
        public bool? SetIsExtensionApproved { get; set; }
    }
}
