/*
 * Base view model for a chat button that holds a dropdown list and an access flag defaulting to
 * true, and lets subclasses fill the list, set the flag and decide visibility.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.ViewModel
{
    public class VChatButtonBaseViewModel : BaseViewModel
    {
        private List<MenuItem> _dropdownItems;
        private bool _userHasAccess = true;

        public List<MenuItem> DropdownItems
        {
            get { return _dropdownItems; }
            set { Set(() => DropdownItems, ref _dropdownItems, value); }
        }
        public bool UserHasAccess
        {
            get { return _userHasAccess; }
            set { Set(() => UserHasAccess, ref _userHasAccess, value); }
        }

        public VChatButtonBaseViewModel()
        {
            // These virtual calls run inside the base constructor, so an override executes before
            // the derived constructor body and cannot rely on fields that body assigns.
            CreateDropDownButton();
            CheckUserHasAccess();
        }

        protected virtual void CreateDropDownButton()
        { }

        public virtual void CheckUserHasAccess()
        { }

        /// <summary>
        /// The base grants visibility for any permission and completes synchronously.
        /// </summary>
        public virtual async Task<bool> SetVisibility(ControlPermission controlPermission)
        {
            return true;
        }

        public override void Cleanup()
        {
            if (_dropdownItems != null)
            {
                _dropdownItems.Clear();
                _dropdownItems = null;
            }

            base.Cleanup();
        }
    }
}
