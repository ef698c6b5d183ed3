/*
 * Holds a content key and a filter index, both set only through the constructors and exposed
 * read-only, as the shared base that every overview view model in this namespace derives from.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class BaseOverviewViewModel
    {
        private string _contentKey;
        private int _filterIndex;

        /// <summary>
        /// Leaves ContentKey null and FilterIndex 0.
        /// </summary>
        public BaseOverviewViewModel()
        {
        }

        public BaseOverviewViewModel(string key) 
        {
            _contentKey = key;
        }

        public BaseOverviewViewModel(string key, int filterIndex)
        {
            _contentKey = key;
            _filterIndex = filterIndex;
        }

        public string ContentKey
        {
            get { return _contentKey; }
        }

        public int FilterIndex
        {
            get { return _filterIndex; }
        }
            
    }
}
