namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// The crew tables whose cloud documents the attachments list shows; the keys are those of
    /// <see cref="EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory"/>.
    /// </summary>
    public enum CrewCloudDocumentTables
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Attachments", KeyValue = "CrewAttachments")]
        CrewAttachments
    }
}
