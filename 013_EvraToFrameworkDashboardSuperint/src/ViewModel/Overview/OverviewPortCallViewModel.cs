/*
 * Carries a title, a tooltip string and an all-count int that reads 0 until set; key and filter
 * index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewPortCallViewModel : BaseOverviewViewModel
    {
        public OverviewPortCallViewModel(string key,int filterIndex):base(key,filterIndex)
        {
            
        }

        public OverviewPortCallViewModel()
        {
        }

        public string Title { get; set; }
        public string Tooltip { get; set; }
        public int AllCount { get; set; }
    }
}
