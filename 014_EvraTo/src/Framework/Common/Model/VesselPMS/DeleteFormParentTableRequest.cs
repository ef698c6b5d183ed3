namespace EvraTo.Framework.Common.Model.VesselPMS
{
    /// <summary>
    /// Identifies one form parent table by id.
    /// </summary>
    public class DeleteFormParentTableRequest
    {
        public string FormParentId { get; set; }
    }
}
