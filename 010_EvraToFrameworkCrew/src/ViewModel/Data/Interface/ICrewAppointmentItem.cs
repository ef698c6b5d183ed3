/*
 * Implementers must supply MvvmLight's Cleanup method and a settable IsFullViewSelected flag.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data.Interface
{
    public interface ICrewAppointmentItem :ICleanup
    {
        bool IsFullViewSelected { get; set; }
    }
}
