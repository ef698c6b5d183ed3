/*
 * Holds one allotment error line for display: a KPI value for the bullet colour and a detail text.
 * Both properties go through Set, so bound views are notified when either value is replaced.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AllotmentErrorViewModel : BaseViewModel
    {
        #region Private Property
        private KPI _bulletColor;
        private string _detail;

        #endregion

        #region Public Property

        public KPI BulletColor
        {
            get
            {
                return _bulletColor;
            }
            set
            {
                Set(() => BulletColor, ref _bulletColor, value);
            }
        }

        public string Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                Set(() => Detail, ref _detail, value);
            }
        }

        #endregion
    }
}
