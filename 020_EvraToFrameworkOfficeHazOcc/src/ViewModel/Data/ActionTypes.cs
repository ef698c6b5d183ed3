/*
 * Names two action kinds: Corrections is 0 and CorrectiveActions is 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public enum ActionTypes
    {
        Corrections,

        CorrectiveActions
    }
}
