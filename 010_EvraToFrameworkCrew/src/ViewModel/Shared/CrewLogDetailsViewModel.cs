/*
 * Loads crew log details for a dialog and shows their count in the title. RefreshAsync reads an
 * optional "ShowOldNewValue" flag and an optional "CrewLOGDetails" request from a dictionary
 * parameter. It passes the request to the CrewingLogs collection inside a busy scope, then writes
 * the count into Title.
 */
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class CrewLogDetailsViewModel : BaseNavigationViewModel
    {
        private CrewingLogDetailsCollectionViewModel _crewingLogs;
        private bool _showOldNewValue;
        public CrewingLogDetailsCollectionViewModel CrewingLogs
        {
            get { return _crewingLogs; }
            set { Set(() => CrewingLogs, ref _crewingLogs, value); }
        }
        public bool ShowOldNewValue
        {
            get { return _showOldNewValue; }
            set { Set(() => ShowOldNewValue, ref _showOldNewValue, value); }
        }
        public CrewLogDetailsViewModel() : base("Logs", "Logs", new ResourceIcon(string.Empty))
        {

        }
        protected override void Initialise()
        {
            // The collection is created once here and reused by every later RefreshAsync.
            CrewingLogs = new CrewingLogDetailsCollectionViewModel(NavigationContext);
        }
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a Dictionary<string, object> leaves the flag, the logs and
            // the title untouched.
            if (parameter is System.Collections.Generic.Dictionary<string, object> param)
            {
                if (param.ContainsKey("ShowOldNewValue"))
                {
                    // The value must be a boxed bool, because the unboxing cast throws on anything
                    // else.
                    ShowOldNewValue = (bool)param["ShowOldNewValue"];
                }
                if (param.ContainsKey("CrewLOGDetails"))
                {
                    AddIsBusy();
                    try
                    {
                        // The value must be a CrewingLogDetailsRequest for this cast to succeed.
                        await CrewingLogs.FetchLogDetailsAsync((CrewingLogDetailsRequest)param["CrewLOGDetails"]);
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                // Runs even without a request key, showing the current count, for example "Logs
                // (3)".
                Title = string.Format("Logs ({0})", CrewingLogs.Count);
            }
        }

        public override void Cleanup()
        {
            if (CrewingLogs != null)
            {
                CrewingLogs.Cleanup();
                CrewingLogs = null;
            }

            base.Cleanup();
        }
    }
}
