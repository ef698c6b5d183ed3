namespace EvraTo.Framework.Certificates.ViewModel
{
    using GalaSoft.MvvmLight;

    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
    }
}
