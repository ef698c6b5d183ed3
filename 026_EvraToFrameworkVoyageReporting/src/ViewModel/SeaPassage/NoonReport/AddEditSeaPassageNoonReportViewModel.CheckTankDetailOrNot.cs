/*
 * Adds a predicate to the noon report view model that accepts a consumption attribute id only when
 * it is non-blank and is neither the fresh water nor the sludge category.
 */
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight.Command;
using System.Windows;
using System.Windows.Controls;


using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common;
using EvraTo.Framework.VoyageReporting.View;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

using GalaSoft.MvvmLight.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A null, empty or whitespace id yields false, so callers need not check it first.
        /// </summary>
        private bool CheckTankDetailOrNot(string attributeId)
        {
            // Ids are compared as strings with the keys EnumsHelper returns for the two excluded
            // categories, so matching is exact and case-sensitive.
            return !string.IsNullOrWhiteSpace(attributeId)
                && attributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.WATER_FRESH)
                && attributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.SLUDGE);
        }
    }
}
