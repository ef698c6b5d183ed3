/*
 * Builds in-memory sample lists of management-of-change entries. Each list has two fixed entries,
 * reference numbers 121 and 122 with originator "V", tied to the given vessel menu item. The
 * second overload also appends the caller's new change as the third entry. Both overloads add to
 * the same instance list and return that list rather than a new one.
 */
using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class MOCSideListCollection
    {
        /// <summary>
        /// The context argument is not stored; GetList uses the context passed to it instead.
        /// </summary>
        public MOCSideListCollection(INavigationContext context)
        {

        }
        public MOCSideListCollection() { }

        /// <summary>
        /// Shared by both GetList overloads and never cleared, so calling GetList twice on one
        /// instance returns 121, 122, 121, 122.
        /// </summary>
        List<ManagementOfChangeDetailResponseViewModel> MasterList = new List<ManagementOfChangeDetailResponseViewModel>();        

        public List<ManagementOfChangeDetailResponseViewModel> GetList(INavigationContext context, UserMenuItem startParameter)
        {
            var ref1 = new ManagementOfChangeDetailResponseViewModel(context,false) {
                Originator ="V",
                ReferenceNumber =121,
                ObjectOfChange  ="To fix a pipe with a valve on t,he gas oil return pipe from AEs to gas oil service tank.",
                SelectedVessel = startParameter
            };

            MasterList.Add(ref1);

            var ref2 = new ManagementOfChangeDetailResponseViewModel(context, false)
            {
                Originator = "V",
                ReferenceNumber = 122,
                ObjectOfChange = "Introduction of ECDIS for purpose of navigation.",
                SelectedVessel = startParameter
            };

            MasterList.Add(ref2);
            return MasterList;
        }


        /// <summary>
        /// Returns the two fixed entries followed by newChange; a null newChange throws a
        /// NullReferenceException when its vessel is assigned.
        /// </summary>
        public List<ManagementOfChangeDetailResponseViewModel> GetList(INavigationContext context, ManagementOfChangeDetailResponseViewModel newChange, UserMenuItem startParameter)
        {
            var ref1 = new ManagementOfChangeDetailResponseViewModel(context, false)
            {
                Originator = "V",
                ReferenceNumber = 121,
                ObjectOfChange = "To fix a pipe with a valve on t,he gas oil return pipe from AEs to gas oil service tank.",
                SelectedVessel = startParameter
            };

            MasterList.Add(ref1);

            var ref2 = new ManagementOfChangeDetailResponseViewModel(context, false)
            {
                Originator = "V",
                ReferenceNumber = 122,
                ObjectOfChange = "Introduction of ECDIS for purpose of navigation.",
                SelectedVessel = startParameter
            };

            MasterList.Add(ref2);
            // Overwrites the caller's own object, so newChange's SelectedVessel is replaced by
            // startParameter even after this method returns.
            newChange.SelectedVessel = startParameter;
            // Added last, so the caller's change always comes after entries 121 and 122 in the
            // returned list.
            MasterList.Add(newChange);
            return MasterList;
        }

    
    }
}
