using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;
using Moq;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The program's services as a module's screens use them: the web APIs take the signed-in
    /// user's Omni token, and the module service holds the user's global settings (the crew notification service on the local API) and grants the
    /// permission keys; the navigation and notification services are doubles.
    /// </summary>
    internal static class PartTestHost
    {
        public static ProgramServices Program(GlobalSettings settings = null, Mock<IModuleService> modules = null)
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
            modules = modules ?? new Mock<IModuleService>();
            settings = settings ?? new GlobalSettings();
            settings.SeafarerNotificationEndPoint = ConfigurationManager.AppSettings["SS.SharedAPI"];
            modules.SetupGet(m => m.GlobalSettings).Returns(settings);
            modules.Setup(m => m.GetSecurityKey(It.IsAny<string>(), It.IsAny<string>())).Returns(new ControlPermission { Permission = true });
            program.Container.RegisterInstance(modules.Object);
            var navigation = new Mock<INavigationService>();
            navigation.SetupGet(n => n.OpenContexts).Returns(new List<INavigationContext>());
            program.Container.RegisterInstance(navigation.Object);
            program.Container.RegisterInstance(new Mock<INotificationService>().Object);
            // As the module service does once the user's settings are loaded.
            program.DataService.GetAdditionalAPI(program.Logger.Object, program.Security.Object, settings);
            return program;
        }

        /// <summary>
        /// Waits until the API has had no new request for a second, so a screen's background loads
        /// end before its test's API stops (and reach no later test's API).
        /// </summary>
        public static async Task Settle(LocalApi api)
        {
            for (int count = -1, quiet = 0; quiet < 2; quiet = count == api.Requests.Count ? quiet + 1 : 0)
            {
                count = api.Requests.Count;
                await Task.Delay(500);
            }
        }

        /// <summary>Waits up to fifteen seconds (a loaded machine is slow) for work the screens start without awaiting it.</summary>
        public static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            return condition();
        }
    }
}
