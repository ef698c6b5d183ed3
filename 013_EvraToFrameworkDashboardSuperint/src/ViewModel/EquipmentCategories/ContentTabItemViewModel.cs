/*
 * Describes one tab in the equipment category tab strip. It adds a category type, a count and a
 * tooltip to the shared tab item, and each one raises a change notification through Set when
 * assigned, so bound views update when the tile view model fills in counts.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        private int _count;
        private string _tooltip;

        private EquipmentCategoryType _contentType;
        public EquipmentCategoryType ContentType
        {
            get { return _contentType; }
            set
            {
                Set(ref _contentType, value, nameof(ContentType));
            }
        }

        public int Count
        {
            get { return _count; }
            set
            {
                Set(ref _count, value, nameof(Count));
            }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                Set(ref _tooltip, value, nameof(Tooltip));
            }
        }
    }
}
