/*
 * Plain holder for one service label string, with no behaviour.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data.CompanyVettingList
{
    public class CompanyServiceDetails
    {
        public string Service { get; set; }
    }
}
