using System;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Moq;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A Unity container and service locator joined as the program's start joins them, holding the
    /// program's data service and view model service. The signed-in user's security service, the
    /// logger and the dialogs are test doubles: the real security service reads the machine
    /// through WMI when it is built, which Mono does not have, and the dialogs are WPF.
    /// </summary>
    internal sealed class ProgramServices
    {
        public const string UserName = "jsmith";

        public ProgramServices(AccessToken currentJwt = null)
        {
            Security.SetupGet(s => s.LoggedInUser).Returns(UserName);
            Security.Setup(s => s.GetCurrentJWTToken()).Returns(() => CurrentJwt);
            CurrentJwt = currentJwt;

            Container.RegisterInstance(Logger.Object);
            Container.RegisterInstance(Security.Object);
            Container.RegisterInstance(Dialogs.Object);
            Container.RegisterType<IViewModelService, ViewModelService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IDataService, DataService>(new ContainerControlledLifetimeManager());

            var locator = new UnityServiceLocator(Container);
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        public UnityContainer Container { get; } = new UnityContainer();

        public Mock<ILoggerService> Logger { get; } = new Mock<ILoggerService>();

        public Mock<ISecurityService> Security { get; } = new Mock<ISecurityService>();

        public Mock<IDialogService> Dialogs { get; } = new Mock<IDialogService>();

        /// <summary>The web API token the security service holds.</summary>
        public AccessToken CurrentJwt { get; set; }

        public IDataService DataService => Container.Resolve<IDataService>();

        /// <summary>A token issued now that runs for an hour.</summary>
        public static AccessToken Jwt(string token, DateTime? issued = null)
        {
            return new AccessToken { Token = token, TokenType = "bearer", ExpiresIn = 3600, RefreshToken = "refresh-" + token, Issued = issued ?? DateTime.Now };
        }
    }
}
