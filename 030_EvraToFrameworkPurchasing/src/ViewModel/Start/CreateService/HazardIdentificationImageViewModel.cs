using System.Windows.Media;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    /// <summary>
    /// One hazard picture of the service requisition's hazard identification: its title and
    /// picture.
    /// </summary>
    public class HazardIdentificationImageViewModel : BaseViewModel
    {
        private string _title;
        private ImageSource _hazardImageSource;

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public ImageSource HazardImageSource
        {
            get { return _hazardImageSource; }
            set { Set(() => HazardImageSource, ref _hazardImageSource, value); }
        }
    }

    /// <summary>
    /// The hazard pictures shown for a service; each member's key is its picture's file name
    /// under Images/Hazard of the resource assembly. No file names the pictures yet.
    /// </summary>
    public enum HazardImages
    {
    }
}
