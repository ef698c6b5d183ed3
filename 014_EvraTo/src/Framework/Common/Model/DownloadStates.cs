/*
 * Four download states with implicit values 0 to 3, so NotStarted is the default.
 */
using System.Runtime.CompilerServices;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Common.Model
{
    public enum DownloadStates
    {
        NotStarted,
        InProgress,

        Failed,
        Completed
    }
}
