using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Common.Module.ViewModel.Forms
{
    /// <summary>
    /// The forms tab of a detail screen: holds the record (its id and the table it belongs to)
    /// that the generated forms are attached to, as the detail screen sets it when a record is
    /// shown.
    /// </summary>
    public class FormsContainerViewModel : TabItemViewModel
    {
        #region Fields

        private string _parentId;
        private Enum _parentTable;

        #endregion

        #region Methods

        public void SetParent(string parentId, Enum parentTable)
        {
            _parentId = parentId;
            _parentTable = parentTable;
        }

        #endregion
    }
}
