using System.Diagnostics.CodeAnalysis;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.View;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.Common;
using EvraTo.Framework.VoyageReporting.Common.Helper;
using EvraTo.Framework.VoyageReporting.Common.Helper.FaopEosp;
using EvraTo.Framework.VoyageReporting.Common.Helpers;
using EvraTo.Framework.VoyageReporting.Common.Messaging.FaopEosp;
using EvraTo.Framework.VoyageReporting.CustomControls;
using EvraTo.Framework.VoyageReporting.CustomControls.VoyageDetails;
using EvraTo.Framework.VoyageReporting.CustomControls.VoyageDetails.FaopEosp;
using EvraTo.Framework.VoyageReporting.Helpers;
using EvraTo.Framework.VoyageReporting.Model;
using EvraTo.Framework.VoyageReporting.Properties;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
    }
}
