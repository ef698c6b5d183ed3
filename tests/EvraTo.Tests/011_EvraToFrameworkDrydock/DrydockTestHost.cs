using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;

namespace EvraTo.Tests.Drydock
{
    /// <summary>
    /// The program's services as the drydock screens use them: the drydock web API takes the
    /// signed-in user's Omni token, and the user's module list comes from the module service.
    /// </summary>
    internal static class DrydockTestHost
    {
        public static ProgramServices Program(Mock<IModuleService> modules = null)
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
            program.Container.RegisterInstance((modules ?? new Mock<IModuleService>()).Object);
            return program;
        }

        /// <summary>Waits up to five seconds for work the screens start without awaiting it.</summary>
        public static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            return condition();
        }
    }
}
