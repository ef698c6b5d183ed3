/*
 * Wraps a component row for a scrolling list and gives the row its own copy of the generic
 * columns. It marks visible each column whose identifier matches one of the row's component types.
 * The copying happens once, in the entity constructor; the parameterless constructor leaves
 * Columns null.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentMaintenanceEntityViewModel : BaseScrollItem<ComponentMaintainerEntity>
    {
        #region Fields 
        private List<ComponentMaintainerGenericColumn> _columns;
        #endregion
        #region Properties

        /// <summary>
        /// Plain auto-properties: changing them raises no notification and has no effect on
        /// Columns.
        /// </summary>
        public string ParentId { get; set; }
        public string SystemAreaId { get; set; }

        public List<ComponentMaintainerGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }
        #endregion

        #region Ctor 
        public ComponentMaintenanceEntityViewModel() { }
        public ComponentMaintenanceEntityViewModel(ComponentMaintainerEntity entity, INavigationContext context, List<ComponentMaintainerGenericColumn> genericColumns) : base(entity, context) 
        {
            SetCertificateFlages(genericColumns);
        }

        private void SetCertificateFlages(List<ComponentMaintainerGenericColumn> genericColumns)
        {
            if (genericColumns != null && genericColumns.Any())
            {
                if (Columns != null)
                {
                    Columns.Clear();
                }

                // The new column objects carry only Header and Identifier and use this row's
                // NavigationContext. Setting IsVisible below therefore never touches the template
                // list that was passed in.
                Columns = new List<ComponentMaintainerGenericColumn>(genericColumns.Select(x => new ComponentMaintainerGenericColumn(NavigationContext)
                {
                    Header = x.Header,
                    Identifier = x.Identifier
                }));

                if (Entity != null && Entity.ComponentTypes != null && Entity.ComponentTypes.Any())
                {
                    foreach (var column in Columns)
                    {
                        // Example: columns A, B and C with component types whose master ids are B
                        // and C mark B and C visible. A keeps whatever IsVisible its constructor
                        // gives it, because nothing here sets it to false.
                        var masterComponentType = Entity.ComponentTypes.Where(x => x.MasterComponentId == column.Identifier).FirstOrDefault();
                        if (masterComponentType != null)
                        {
                            column.IsVisible = true;
                        }
                    }
                }
            }
        }
        #endregion


    }
}
