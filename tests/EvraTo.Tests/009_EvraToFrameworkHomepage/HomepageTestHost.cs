using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// The program's services as the home page's widgets use them: a widget joins the open home
    /// context (none here) and listens to the notification service for refreshes. Also a wait for
    /// the loads the widgets start without awaiting.
    /// </summary>
    internal static class HomepageTestHost
    {
        public static ProgramServices Program()
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var navigation = new Mock<INavigationService>();
            navigation.SetupGet(n => n.OpenContexts).Returns(new List<INavigationContext>());
            program.Container.RegisterInstance(navigation.Object);
            program.Container.RegisterInstance(new Mock<INotificationService>().Object);
            return program;
        }

        /// <summary>Waits up to five seconds for the condition.</summary>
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
