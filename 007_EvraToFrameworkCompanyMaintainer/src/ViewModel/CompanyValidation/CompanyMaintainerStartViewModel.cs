/*
 * Hosts the company validation list-detail screen: it supplies the side list and the detail view
 * model, both sharing its NavigationContext, and sets the screen title from the refresh parameter
 * before the base refresh runs. The parameter can arrive as a JSON string or as a dictionary, and
 * the two forms use different defaults when the flag is absent.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerStartViewModel : ListDetailViewModel<CompanyMaintainerParameterWrapper>
    {
        public CompanyMaintainerStartViewModel() : base("Company Validation", "Company Validation", new ResourceIcon("CompanyMaintainer"))
        { }

        protected override INavigationChild CreateDetail()
        {
            return new CompanyMaintainerStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new CompanyMaintainerStartItemsViewModel(NavigationContext);
        }

        /// <summary>
        /// A JSON string such as {"IsCalledFromSignOffPage":false} gives "Vetting Approver". A
        /// string without the key, or one the converter returns null for, gives "Vetting Sign-Off".
        /// A dictionary without the key, or any other parameter type, leaves the flag false and so
        /// gives "Vetting Approver".
        /// </summary>
        protected override void Refresh(object parameter)
        {
            bool isCalledFromSignOffPage = false;
            if (parameter is string)
            {
                var org = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                if (org != null && org.ContainsKey("IsCalledFromSignOffPage"))
                {
                    isCalledFromSignOffPage = Convert.ToBoolean(org["IsCalledFromSignOffPage"]);
                }
                else
                {
                    isCalledFromSignOffPage = true;
                }
            }
            else if (parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param.ContainsKey("IsCalledFromSignOffPage"))
                {
                    // This is a direct cast, so the dictionary value must already be a bool. The
                    // string path instead goes through Convert.ToBoolean, which also accepts text.
                    isCalledFromSignOffPage = (bool)param["IsCalledFromSignOffPage"];
                }
            }
            Title = isCalledFromSignOffPage ? "Vetting Sign-Off" : "Vetting Approver";
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
