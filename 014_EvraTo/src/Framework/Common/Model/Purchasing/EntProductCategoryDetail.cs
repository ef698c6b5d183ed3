/*
 * Describes one product category entry for a CoyId: its id, name, position and class code as
 * strings, plus the linked model and maker ids.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntProductCategoryDetail
    {
        public string CoyId { get; set; }

        public string EppId { get; set; }
        public string EppName { get; set; }

        public string EppPosition { get; set; }

        public string EppClassCode { get; set; }

        public string ModelId { get; set; }

        public string MakerId { get; set; }
    }
}
