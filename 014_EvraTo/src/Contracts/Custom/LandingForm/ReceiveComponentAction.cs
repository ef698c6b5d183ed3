/*
 * Options for receiving a component identified by PtrId: replacement and active flags, two
 * counter-handling flags and a replacement remark. Every flag defaults to false.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class ReceiveComponentAction
    {
        public string PtrId { get; set; }
        public bool IsReplacementComponent { get; set; }
        public bool IsComponentActive { get; set; }
        public bool ResetCounterToZero { get; set; }
        public bool RetainLastCounterReading { get; set; }
        public string ReplacementRemarks { get; set; }
    }
}
