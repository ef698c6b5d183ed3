using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;

namespace EvraTo.Tests.OfficeInspection
{
    /// <summary>
    /// The program's services as the office inspection screens use them: the office inspection and
    /// report web APIs take the signed-in user's Omni token, and the module service answers the
    /// module's permission keys (granted unless a test says otherwise).
    /// </summary>
    internal static class OfficeInspectionTestHost
    {
        public static ProgramServices Program(bool permitted = true)
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
            var modules = new Mock<IModuleService>();
            modules.Setup(m => m.GetSecurityKey("OfficeInspection", It.IsAny<string>())).Returns(new ControlPermission { Permission = permitted });
            program.Container.RegisterInstance(modules.Object);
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
