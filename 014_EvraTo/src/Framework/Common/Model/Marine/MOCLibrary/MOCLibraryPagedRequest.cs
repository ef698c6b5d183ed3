/*
 * Wraps a shared PagedRequest as the only input of a MOC library list request.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryPagedRequest
    {
        public PagedRequest PageRequest { get; set; }
    }
}
