/*
 * Holds one defects tab's state, a defect type, a count and a tooltip, each kept in a private
 * field and written through the inherited Set helper.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects
{
    class ContentTabItemViewModel : TabItemViewModel
    {
        private int _count;

        private string _tooltip;
        private DefectsTypes _contentType;

        public DefectsTypes ContentType
        {
            get { return _contentType; }
            // Each setter names its property with a literal string, so renaming a property means
            // changing that string too.
            set { Set(ref _contentType, value, "ContentType"); }
        }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                Set(ref _count, value, "Count");
            }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set { Set(ref _tooltip, value, "Tooltip"); }
        }
    }
}
