namespace EvraTo.Framework.Common.Model.VesselPMS
{
    /// <summary>
    /// Identifies one form group table by id.
    /// </summary>
    public class DeleteFormGroupTableRequest
    {
        public string GroupTableId { get; set; }
    }
}
