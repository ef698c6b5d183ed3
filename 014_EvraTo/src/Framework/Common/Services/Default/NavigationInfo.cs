
/*
 * Immutable pair of a navigation context and a flag saying whether the target opens as a dialog,
 * which defaults to false.
 */
namespace EvraTo.Framework.Common.Services.Default
{
    public class NavigationInfo : INavigationInfo
    {
        private readonly INavigationContext _context;
        private readonly bool _isDialog;
        public INavigationContext Context => _context;
        public bool IsDialog => _isDialog;

        public NavigationInfo(INavigationContext context, bool isDialog = false)
        {
            _context = context;
            _isDialog = isDialog;
        }
    }
}
