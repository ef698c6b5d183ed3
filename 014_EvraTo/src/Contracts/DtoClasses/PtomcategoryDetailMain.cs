/*
 * Category node with its parent id, level and status. Nothing here checks that Level matches the
 * depth reached by following CatParentId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
	public partial class PtomcategoryDetailMain
    {
        public string CatId { get; set; }
        public string CatParentId { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        public bool Status { get; set; }
    }
}
