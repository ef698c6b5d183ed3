using System;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// One extreme roll or pitch reading of a vessel's motion sensor, as the vessel simulation
    /// plays it back.
    /// </summary>
    public class AutoLogInemoextremeDetailsViewModel : BaseWrapper<AutoLogInemoextremeDetails>
    {
        public AutoLogInemoextremeDetailsViewModel(AutoLogInemoextremeDetails entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// The reading's id; readings are ordered by it.
        /// </summary>
        public int AIEId => int.Parse(Entity.AieId);

        public DateTime ReceivedDateTime => Entity.AieReceivedDateTime.GetValueOrDefault();

        public double Pitch => (double)Entity.AiePitch.GetValueOrDefault();

        public double Roll => (double)Entity.AieRoll.GetValueOrDefault();

        /// <summary>
        /// MaxRoll, MaxNegativeRoll, MaxPitch or MaxNegativePitch.
        /// </summary>
        public string ExtremeType => Entity.AieExtremeType;
    }
}
