using System;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// The running application: the user works on board when the IsVesselApplication setting is set.
    /// </summary>
    public class AppContext
    {
        public UserLevel UserLevel => Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")) ? UserLevel.Ship : UserLevel.Office;
    }
}
