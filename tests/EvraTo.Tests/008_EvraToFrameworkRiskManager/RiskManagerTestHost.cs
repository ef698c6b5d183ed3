using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Tests.FrameworkCommon;

namespace EvraTo.Tests.RiskManager
{
    /// <summary>
    /// The program's services as the risk manager screens use them, and a wait for the loads they
    /// start without awaiting.
    /// </summary>
    internal static class RiskManagerTestHost
    {
        public static ProgramServices Program()
        {
            return new ProgramServices(ProgramServices.Jwt("jwt-1"));
        }

        /// <summary>Waits for the screen to tell the user the outcome of its work.</summary>
        public static Task<bool> Alerted(ProgramServices program, MessageType messageType)
        {
            return Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI" && Equals(i.Arguments[0], messageType)));
        }

        /// <summary>Waits up to ten seconds for the condition.</summary>
        public static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            return condition();
        }
    }
}
