namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// The document forms (EtxId) that the CII correction screens attach documents under.
    /// </summary>
    public static class FormId
    {
        /// <summary>
        /// The form of a correction detail's documents, as the correction documents use.
        /// </summary>
        public const string AddCorrectionDetailFormId = "GLAS00000215";
    }
}
