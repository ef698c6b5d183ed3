/*
 * View model for one tab that holds a status kind, a count and tooltip text on top of what
 * TabItemViewModel provides. Every setter calls the inherited Set helper instead of assigning the
 * field, so whatever change handling that helper does applies to all three properties.
 */
using EvraTo.Framework.Dashboard.Superintendent.View.MOC.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.View.MOC
{
    internal class ContentTabItemViewModel : TabItemViewModel
    {
        #region [Private Member Variables]

        private DashboardMOCStatus _contentType;

        /// <summary>
        /// Stays 0 until a value is assigned.
        /// </summary>
        private int _count;
        private string _tooltip;
        #endregion [Private Member Variables]


        #region [Public Properties]

        public DashboardMOCStatus ContentType
        {
            get
            {
                return _contentType;
            }

            set
            {
                Set(ref _contentType, value);
            }
        }

        public int Count
        {
            get
            {
                return _count;
            }

            set
            {
                Set(ref _count, value);
            }
        }

        public string Tooltip
        {
            get
            {
                return _tooltip;
            }

            set
            {
                Set(ref _tooltip, value);
            }
        }

        #endregion [Public Properties]
    }
}
