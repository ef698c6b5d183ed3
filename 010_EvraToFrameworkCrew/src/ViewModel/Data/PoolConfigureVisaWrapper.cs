/*
 * A bindable row pairing a description text with a selection flag. Each setter passes the new
 * value through the base class's Set, together with the property expression.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PoolConfigureVisaWrapper : BaseViewModel
    {
        #region Member

        private bool _isSelected;
        private string _description;

        #endregion Member

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }
    }
}
