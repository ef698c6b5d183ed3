using System;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// The program's services as the company maintainer screens use them, a dialog's navigation
    /// context under a parent (the dialogs tell their parent's list to refresh), and a wait for the
    /// calls they start without awaiting.
    /// </summary>
    internal static class CompanyMaintainerTestHost
    {
        public static ProgramServices Program()
        {
            return new ProgramServices(ProgramServices.Jwt("jwt-1"));
        }

        /// <summary>A dialog's context opened from a screen's context, as the navigation service opens it.</summary>
        public static INavigationContext DialogContext()
        {
            var constructor = typeof(NavigationContext).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(IModuleService), typeof(string), typeof(ILoggerService), typeof(IDialogManager), typeof(ContextType), typeof(INavigationContext) }, null);
            return (INavigationContext)constructor.Invoke(new object[] { null, "CompanyMaintainer", null, null, ContextType.Design, NavigationContext.DesignContext() });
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
