namespace EvraTo.Contracts.Services.MasterDatabase
{
    /// <summary>
    /// The document templates (EtxId) attachments are filed under.
    /// </summary>
    public static class ExternalTemplates
    {
        /// <summary>Port call event documents, as the other port event dialogs file them.</summary>
        public const string PortEvents = "GLAS00000075";
    }
}
