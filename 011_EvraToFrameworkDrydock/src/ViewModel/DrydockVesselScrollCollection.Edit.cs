namespace EvraTo.Framework.Drydock.ViewModel
{
    public partial class DrydockVesselScrollCollection
    {
        /// <summary>
        /// Edit Details of the selected drydock: no drydock edit screen exists to open, so, as on
        /// the manage drydock screen, it does nothing yet.
        /// </summary>
        private void EditDrydockDetails()
        {
        }
    }
}
