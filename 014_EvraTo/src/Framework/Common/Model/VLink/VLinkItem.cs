/*
 * Bindable view model for one link entry: a label, a chat count, an icon and a create-ticket flag.
 * Each property raises change notification through the base Set helper.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.VLink
{

    public class VLinkItem : BaseViewModel
    {
        private int _chatCount;
        private string _label;
        /// <summary>
        /// Typed as object, so the binding layer decides how to render whatever icon value is
        /// given.
        /// </summary>
        private object _icon;
        private bool _isCreateTicketButton;

        public int ChatCount
        {
            get { return _chatCount; }
            set { Set(() => ChatCount, ref _chatCount, value); }
        }
        public string Label
        {
            get { return _label; }
            set { Set(() => Label, ref _label, value); }
        }
        public object Icon
        {
            get { return _icon; }
            set { Set(() => Icon, ref _icon, value); }
        }
        public bool IsCreateTicketButton
        {
            get { return _isCreateTicketButton; }
            set { Set(() => IsCreateTicketButton, ref _isCreateTicketButton, value); }
        }

        /// <summary>
        /// The create-ticket flag is not a constructor argument; callers set it afterwards, as
        /// VLinkMenuItem does with an object initializer.
        /// </summary>
        public VLinkItem(INavigationContext context, string label, int chatCount, object icon) : base(context)
        {
            Label = label;
            ChatCount = chatCount;
            Icon = icon;
        }
    }


}
