/*
 * Type record with an id, a name, an active flag and a stored count of mapped system areas that
 * nothing here computes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
	public partial class PTOMTypeDetail
    {
        public bool IsActive { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public int MappedSystemAreaCount { get; set; }

    }
}
