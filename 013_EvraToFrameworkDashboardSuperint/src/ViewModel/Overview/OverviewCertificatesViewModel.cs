/*
 * Carries certificate tile text, with the title and the overdue, due and all figures all held as
 * strings; contentKey and filterIndex go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewCertificatesViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public string Overdue { get; set; }
        public string Due { get; set; }
        public string All { get; set; }

        public OverviewCertificatesViewModel(string contentKey, string viewKey,int filterIndex) : base(contentKey,filterIndex)
        {
            
        }

        /// <summary>
        /// Leaves ContentKey null and FilterIndex 0.
        /// </summary>
        public OverviewCertificatesViewModel()
        {
        }
    }
}
