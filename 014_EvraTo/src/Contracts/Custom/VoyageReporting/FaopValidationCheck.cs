namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Every flag is a non-nullable bool, so any flag omitted from JSON reads as false, meaning not
    /// required or not mismatched.
    /// </summary>
    public class FaopValidationCheck
    {
        /// <summary>
        /// Identifies is berthed event required for faop.
        /// </summary>
        public bool IsBerthedRequired { get; set; }

        /// <summary>
        /// Identifies is unberthed event required for faop.
        /// </summary>
        public bool IsUnBerthedRequired { get; set; }

        /// <summary>
        /// Identifies is finish with engine event required for faop.
        /// </summary>
        public bool IsFinishWithEngineRequired { get; set; }

        /// <summary>
        /// Identifies is standby engine event required for faop.
        /// </summary>
        public bool IsStandByEngineRequired { get; set; }

        /// <summary>
        /// Identifies is bunker event required for faop
        /// </summary>
        public bool IsBunkerEventRequired { get; set; }

        /// <summary>
        /// Identifies data is required in bunker event for faop
        /// </summary>
        public bool IsBunkerDataRequired { get; set; }

        /// <summary>
        /// Identifies if faop rob is mismatched.
        /// </summary>
        public bool IsRobMismatched { get; set; }
    }
}
