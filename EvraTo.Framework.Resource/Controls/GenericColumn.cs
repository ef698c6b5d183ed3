using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// A grid column that a view model describes at run time: its header (and the header group it
    /// stands under), the names of the templates and styles the view looks up for its header and
    /// cells, the member its cells show, and its width limits. Each setter goes through Set, so a
    /// bound column follows its changes.
    /// </summary>
    public class GenericColumn : BaseViewModel
    {
        private string _header;
        private string _headerToolTip;
        private string _identifier;
        private string _headerStyle;
        private string _contentTemplate;
        private string _contentEditTemplate;
        private string _headerGroupName;
        private string _headerGroupText;
        private string _headerGroupTemplate;
        private TextWrapping _headerGroupNameWrapping = TextWrapping.NoWrap;
        private string _dataMemberBinding;
        private double _minWidth;
        private double _maxWidth = double.PositiveInfinity;
        private object _value;

        public GenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>The header text.</summary>
        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        public string HeaderToolTip
        {
            get { return _headerToolTip; }
            set { Set(() => HeaderToolTip, ref _headerToolTip, value); }
        }

        /// <summary>What the owner finds the column by (a key of the row's data).</summary>
        public string Identifier
        {
            get { return _identifier; }
            set { Set(() => Identifier, ref _identifier, value); }
        }

        /// <summary>The key of the header's style.</summary>
        public string HeaderStyle
        {
            get { return _headerStyle; }
            set { Set(() => HeaderStyle, ref _headerStyle, value); }
        }

        /// <summary>The key of the cells' template.</summary>
        public string ContentTemplate
        {
            get { return _contentTemplate; }
            set { Set(() => ContentTemplate, ref _contentTemplate, value); }
        }

        /// <summary>The key of the cells' template while they are edited.</summary>
        public string ContentEditTemplate
        {
            get { return _contentEditTemplate; }
            set { Set(() => ContentEditTemplate, ref _contentEditTemplate, value); }
        }

        /// <summary>The header group the column stands under.</summary>
        public string HeaderGroupName
        {
            get { return _headerGroupName; }
            set { Set(() => HeaderGroupName, ref _headerGroupName, value); }
        }

        /// <summary>The text shown for the header group.</summary>
        public string HeaderGroupText
        {
            get { return _headerGroupText; }
            set { Set(() => HeaderGroupText, ref _headerGroupText, value); }
        }

        /// <summary>The key of the header group's template.</summary>
        public string HeaderGroupTemplate
        {
            get { return _headerGroupTemplate; }
            set { Set(() => HeaderGroupTemplate, ref _headerGroupTemplate, value); }
        }

        public TextWrapping HeaderGroupNameWrapping
        {
            get { return _headerGroupNameWrapping; }
            set { Set(() => HeaderGroupNameWrapping, ref _headerGroupNameWrapping, value); }
        }

        /// <summary>What the cells show: a member path, or the text itself.</summary>
        public string DataMemberBinding
        {
            get { return _dataMemberBinding; }
            set { Set(() => DataMemberBinding, ref _dataMemberBinding, value); }
        }

        public double MinWidth
        {
            get { return _minWidth; }
            set { Set(() => MinWidth, ref _minWidth, value); }
        }

        public double MaxWidth
        {
            get { return _maxWidth; }
            set { Set(() => MaxWidth, ref _maxWidth, value); }
        }

        /// <summary>The cell's value.</summary>
        public object Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }
    }
}
