using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VNotification
{
    /// <summary>
    /// The notification panel of the shell's header.
    /// </summary>
    public class VNotificationViewModel : BaseViewModel
    {
    }
}
