using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Lookups.Data
{
    /// <summary>
    /// Wrapper class for assignee lookup
    /// </summary>
    public class AssigneeLookupWrapper : BaseScrollItem<Lookup>
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity">Reference of entity</param>
        public AssigneeLookupWrapper(Lookup entity)
          : base(entity)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AssigneeLookupWrapper()
        {
        }

        #endregion
    }
}
