using System.IO;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// A file attached to a ticket, by its full path.
    /// </summary>
    public class FileViewModel : BaseViewModel
    {
        public FileViewModel(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        public override string ToString()
        {
            return Path.GetFileName(FileName);
        }
    }
}
