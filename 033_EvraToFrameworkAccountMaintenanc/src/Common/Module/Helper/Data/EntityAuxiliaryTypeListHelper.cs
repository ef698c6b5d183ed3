using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// Prepares the entity auxiliary types for the report dropdowns.
    /// </summary>
    public static class EntityAuxiliaryTypeListHelper
    {
        /// <summary>
        /// The auxiliary types as the dropdowns list them; no list (a cancelled fetch) gives an
        /// empty one, so the dropdowns are empty rather than null.
        /// </summary>
        public static List<Lookup> GetEntityAuxiliaryVessel(List<Lookup> entityAuxiliaryTypeList)
        {
            return entityAuxiliaryTypeList?.Where(x => x != null).ToList() ?? new List<Lookup>();
        }
    }
}
