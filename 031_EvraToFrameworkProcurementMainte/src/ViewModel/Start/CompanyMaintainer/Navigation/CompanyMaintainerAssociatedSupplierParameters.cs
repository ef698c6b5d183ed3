/*
 * Holds a close callback and a company id. The constructor sets both without checks, and public
 * setters keep them writable afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerAssociatedSupplierParameters
    {
        /// <summary>
        /// Stored as given; this class never invokes it.
        /// </summary>
        public Action<object> CloseAction { get; set; }
        /// <summary>
        /// Not checked, so a null or blank id is kept as it is.
        /// </summary>
        public string CompanyId { get; set; }

        public CompanyMaintainerAssociatedSupplierParameters(Action<object> closeAction, string companyId)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
        }
    }
}
