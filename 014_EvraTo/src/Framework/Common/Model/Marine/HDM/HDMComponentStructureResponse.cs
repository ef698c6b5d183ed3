/*
 * Row shape for one component in a structure, and also the element type of
 * CopyComponentAcrossCabinRequest.ComponentList.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HDMComponentStructureResponse
    {
        public string ComponentId { get; set; }
        public string? ComponentName { get; set; }
        /// <summary>
        /// Ids come paired with names (ParentPtrId/ParentPtrName and DeckPtrId/DeckPtrName), and
        /// only the id side of each pair is declared non-nullable.
        /// </summary>
        public string ParentPtrId { get; set; }
        public string? ParentPtrName { get; set; }
        public string DeckPtrId { get; set; }
        public string? DeckPtrName { get; set; }
        public string? Position { get; set; }
        public string SystemArea { get; set; }
        public string? Maker { get; set; }
        public string PgrId { get; set; }
    }
}
