/*
 * Flat row for one environment category: EncId, codes, texts, an IsOther flag and Parameter1.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class CategoriesDetail
    {
        public string EncId { get; set; }
        public string EncCode { get; set; }
        public string EntCode { get; set; }
        public string EncCategory { get; set; }
        public string EncDescription { get; set; }
        public bool IsOther { get; set; }
        public string Parameter1 { get; set; }
    }
}
