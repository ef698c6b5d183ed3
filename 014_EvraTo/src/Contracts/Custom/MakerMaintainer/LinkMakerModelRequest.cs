/*
 * Holds search text, a maker id, and a nullable IsActive that may be left unset.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class LinkMakerModelRequest
    {
        public string SearchText { get; set; }
        public bool? IsActive { get; set; }
        public string MakerId { get; set; }
    }
}
