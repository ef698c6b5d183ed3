using System;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// The header of a sea passage event (noon report and the like): the event, its ship date and
    /// the hours the ship's clock was moved, the previous event's date and the passage times.
    /// </summary>
    public class SeaPassageEventHeaderDetailViewModel : BaseEntityWrapper<SeaPassageEventHeaderDetail>
    {
        public SeaPassageEventHeaderDetailViewModel(SeaPassageEventHeaderDetail entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        public string EventName => Entity?.EventName;

        /// <summary>
        /// The event's date in ship's time.
        /// </summary>
        public DateTime? SpaDate => Entity?.SpaDate;

        public decimal? TimeZoneClock => Entity?.TimeZoneClock;

        /// <summary>
        /// The hours the ship's clock was moved at the event.
        /// </summary>
        public double? NewShipTime => Entity != null && Entity.NewShipTime.HasValue ? (double?)Convert.ToDouble(Entity.NewShipTime.Value) : null;

        public DateTime? PreviousEventDate => Entity?.PreviousEventDate;

        public string SecurityLevel => Entity?.SecurityLevel;

        public string SteamTime => Entity?.SteamTime;

        public string BusinessTime => Entity?.BusinessTime;

        public string PlaId => Entity?.PlaId;

        /// <summary>
        /// The passage crosses the international date line.
        /// </summary>
        public bool IsIdl => Entity != null && Entity.IsIdl;

        public string Utc => Entity?.Utc;
    }
}
