using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What an accounting company side list shows: the text searched for and the menu item
    /// (fleet, office, company ...) picked in its filter.
    /// </summary>
    public class EntityAccountingCompanyStartParameter
    {
        private readonly EntityAccountingCompanyFilter _filter = new EntityAccountingCompanyFilter();

        public EntityAccountingCompanyFilter Filter => _filter;
    }

    /// <summary>
    /// The filter values of an accounting company side list.
    /// </summary>
    public class EntityAccountingCompanyFilter
    {
        public string SearchString { get; set; }

        public UserMenuItem MenuItem { get; set; }
    }
}
