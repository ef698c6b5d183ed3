using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A future event of the event submitted for verification, as the submit dialog lists it: the
    /// vessel and the period from the submitted event to this one; Disable shows it read-only.
    /// </summary>
    public class FutureEventViewModel : BaseEntityWrapper<FutureEventDetailsResponse>
    {
        #region Constructors

        public FutureEventViewModel(FutureEventDetailsResponse entity)
            : base(entity, null, false, false, false)
        {
        }

        #endregion

        #region Properties

        public string VesselId { get; set; }

        public DateTime? FromDT { get; set; }

        public DateTime? ToDT { get; set; }

        public bool Disable { get; set; }

        #endregion
    }
}
