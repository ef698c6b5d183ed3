namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    using Microsoft.Practices.ObjectBuilder2;
    using EvraTo.Framework.Common.ViewModel;
    using global::EvraTo.Framework.VoyageReporting.ViewModel.Data;
    
    /// <summary>
    /// The add edit port faop consumption view-model class.
    /// </summary>
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Clears every edit flag on the fuel rows so loaded or saved data no longer counts as
        /// edited.
        /// </summary>
        private void ResetFuelRobItems()
        {
            this.FuelRob.ForEach(
                x =>
                {
                    x.ClearIsDirty();
                    // Rows without extra columns still get their own flag cleared.
                    if (x.Columns != null)
                    {
                        // The column collection's own flag is cleared separately from each
                        // column's flag.
                        x.Columns.ClearIsDirty();
                        x.Columns.ForEach(a => a.ClearIsDirty());
                    }
                });
        }

        #endregion

        /// <summary>The fuel ROB grid this piece names FuelRob: the screen's fuel consumptions.</summary>
        private FuelROBEditableCollection FuelRob => FuelConsumptions;
    }
}
