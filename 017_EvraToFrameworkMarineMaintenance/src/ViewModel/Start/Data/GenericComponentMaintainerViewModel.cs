/*
 * Holds a bindable list of generic column definitions. Cleanup calls Cleanup on each column,
 * empties and drops the list, and then runs the base class cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class GenericComponentMaintainerViewModel : BaseViewModel
    {
        private List<ComponentMaintainerGenericColumn> _columns;
        public List<ComponentMaintainerGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        public override void Cleanup()
        {
            if (_columns != null)
            {
                if (_columns.Any())
                {
                    _columns.ForEach(column => column.Cleanup());
                }
                _columns.Clear();
                _columns = null;
            }

            base.Cleanup();
        }
    }
}
