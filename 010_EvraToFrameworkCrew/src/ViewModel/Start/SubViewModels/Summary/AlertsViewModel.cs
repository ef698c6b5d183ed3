/*
 * Exposes a fixed list of five alert rows for binding, each pairing an item name with a status
 * text and a status name. The list is built in code when the view model is constructed. Expiry
 * texts are computed from the current clock and formatted with the application date format.
 * Cleanup empties and drops the list before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class AlertsViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for AlertList; it is only replaced as a whole through the property setter,
        /// never edited in place.
        /// </summary>
        private List<DummyEntityForProposePlannedCrew> _alertlist;
        public List<DummyEntityForProposePlannedCrew> AlertList
        {
            get { return _alertlist; }
            set
            {
                // Set raises the change notification for AlertList only when the new reference
                // differs from the stored one.
                Set(() => AlertList, ref _alertlist, value);
            }
        }

        /// <summary>
        /// Builds the rows at construction, so the view has content without any data service call;
        /// in design mode the list is built a second time and replaces the first.
        /// </summary>
        public AlertsViewModel()
        {
            GetAlertDetails();
            if (IsInDesignMode)
            {
                GetAlertDetails();
            }
        }
        private void GetAlertDetails()
        {
            // Each call assigns a brand new list through the property so bound views are notified;
            // an expiry row reads "Expired on " plus today minus 20 or 10 days, e.g. minus 10
            // gives the date ten days before now in Constants.ApplicationDateFormat.
            this.AlertList = new List<DummyEntityForProposePlannedCrew>() { new DummyEntityForProposePlannedCrew()
                        {
                            AlertDetails = "NOK",
                            AlertStatus = "Missing",
                            StatusName="Missing"
                        },
                            new DummyEntityForProposePlannedCrew()
                        {
                            AlertDetails = "Passport",
                           
                            AlertStatus = "Expired on "+ System.DateTime.Now.AddDays(-20).ToString(Constants.ApplicationDateFormat),
                            StatusName="Expired"
                        },
                    new DummyEntityForProposePlannedCrew()
                        {
                            AlertDetails = "PCN",
                          
                            AlertStatus = "Expired on "+ System.DateTime.Now.AddDays(-10).ToString(Constants.ApplicationDateFormat),
                            StatusName="Expired"
                        },
                        new DummyEntityForProposePlannedCrew()
                        {
                            AlertDetails = "PCN",
                          
                            AlertStatus = "Expired on "+ System.DateTime.Now.AddDays(-10).ToString(Constants.ApplicationDateFormat),
                            StatusName="Expired"
                        },
                        new DummyEntityForProposePlannedCrew()
                        {
                            AlertDetails = "PCN",
                          
                            AlertStatus = "Expired on "+ System.DateTime.Now.AddDays(-10).ToString(Constants.ApplicationDateFormat),
                            StatusName="Expired"
                        }
        };
        }
        /// <summary>
        /// Clears the list before dropping the reference, so a view still holding the same instance
        /// sees it emptied; the null check lets Cleanup run more than once.
        /// </summary>
        public override void Cleanup()
        {
            if (_alertlist != null)
            {
                _alertlist.Clear();
                _alertlist = null;
            }

            base.Cleanup();
        }
    }
}
