using System;
using System.Threading.Tasks;
using EvraTo.Tests.FrameworkCommon;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The program's services as the certificate screens use them, and a wait for the loads they
    /// start without awaiting.
    /// </summary>
    internal static class CertificatesTestHost
    {
        public static ProgramServices Program()
        {
            return new ProgramServices(ProgramServices.Jwt("jwt-1"));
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
