/*
 * Provides a drag payload that holds a file name and uses that same name as its drag title.
 */
namespace EvraTo.Framework.Common.ViewModel
{
    public class FileDragData : BaseViewModel, IDragData
    {
        private readonly string _fileName;

        public string FileName => _fileName;

        public string DragTitle => _fileName;
        
        public FileDragData(string fileName) : base()
        {
            _fileName = fileName;
        }
    }
}
