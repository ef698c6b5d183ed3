/*
 * Three debug message severities, info, warning and error, with implicit values 0, 1 and 2.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    public enum DebugMessageType
    {
        DebugInfo,
        DebugWarning,
        DebugError
    }
}
