using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A future event details response, as its views show and edit it.
    /// </summary>
    public class FutureEventDetailsResponseViewModel : BaseEntityWrapper<FutureEventDetailsResponse>
    {
        #region Constructors

        public FutureEventDetailsResponseViewModel(FutureEventDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The row's value for each additional fuel column, keyed by the column's identifier (the fuel's ROB type).
        /// </summary>
        public Dictionary<string, decimal?> Columns { get; private set; }

        #endregion

        #region Methods

        private List<BunkeringFuelAdditionalColumn> _additionalColumns;

        /// <summary>
        /// Takes the additional fuel columns that the grid shows.
        /// </summary>
        public void SetColumns(IEnumerable<BunkeringFuelAdditionalColumn> columns)
        {
            _additionalColumns = columns?.ToList();
        }

        /// <summary>
        /// Fills <see cref="Columns"/> with the event's actual consumption of each column's fuel.
        /// </summary>
        public void SetValuesForColumns()
        {
            Columns = _additionalColumns?.Where(c => c.Identifier != null).ToDictionary(c => c.Identifier, c => Entity?.FuelConsumptionList?.Where(f => f.RobTypeId == c.Identifier).Sum(f => f.ActualValue));
            RaisePropertyChanged(() => Columns);
        }

        #endregion
    }
}
