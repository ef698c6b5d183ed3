/*
 * Builds an editable grid of cash-advance rows from fixed in-memory data and tracks the port most
 * recently picked in any row. Refresh fills the collection through GetCashAdvanceCollectionData.
 * That method creates ten rows, and each row has its own port lookup view model and its own
 * five-entry currency list. Every port lookup gets a callback into SelectedPortChanged, so all
 * rows write into the single SelectedPort property. Cleanup releases that last-chosen port wrapper
 * before the base collection cleans up.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Rows are DummyEntityForPrototype objects held by the base editable collection. This class
    /// adds only the data source and the shared port selection on top of it.
    /// </summary>
    public class CashAdvanceCollectionViewModel : BaseEditableCollection<DummyEntityForPrototype>
    {
        /// <summary>
        /// Holds whichever port was chosen last in any row. It is not kept per row, so a later pick
        /// in another row replaces it.
        /// </summary>
        private PortLookupWrapper _selectedPort;
        public PortLookupWrapper SelectedPort
        {
            get => _selectedPort;
            // Set writes the backing field and raises the change notification for SelectedPort.
            // Bindings to this property therefore update whenever a row's lookup reports a new
            // port.
            set => Set(() => SelectedPort, ref _selectedPort, value);
        }
        /// <summary>
        /// All loading waits for Refresh; construction only passes the navigation context to the
        /// base collection.
        /// </summary>
        public CashAdvanceCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// Rows are loaded synchronously from in-memory data, so nothing here waits on a data
        /// service or a cancellation token.
        /// </summary>
        public override void Refresh()
        {
            GetCashAdvanceCollectionData();
        }

        /// <summary>
        /// Rows for this collection are loaded by Refresh. This override does no work and does not
        /// use the token.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        /// <summary>
        /// Creates the fixed rows and hands them to the collection in one AddRange call. The port
        /// lookups are built here, not in the constructor, because each one needs NavigationContext
        /// and the callback into this instance.
        /// </summary>
        private void GetCashAdvanceCollectionData()
        {
            // Each initializer builds separate objects, so no two rows share a port lookup or a
            // currency list. Ten rows with five currencies each give ten
            // PortLookupControlViewModel instances and fifty Lookup entries. Each lookup view
            // model gets NavigationContext, two null arguments and a lambda that forwards the
            // chosen PortLookupWrapper to SelectedPortChanged. In every currency list, Identifier
            // runs from "1" to "5" and Description holds the short code. LastRunning is written as
            // a double literal and cast to decimal.
            var result = new List<DummyEntityForPrototype>()
             {
                new DummyEntityForPrototype() {  CrewName = "HOLT, BENJAMIN",Rank="Master",Department="Engg",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                    PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),
                    Currency=new List<Lookup>()
                     {
                       new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                    new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                    new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                    new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                    new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                     }

                },
                new DummyEntityForPrototype() {  CrewName = "MARSH, PETER ALAN",Rank="Chief Officer",Department="Engg",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                    PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),    Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },

                new DummyEntityForPrototype() { CrewName = "KEMP, OSCAR",Rank="2nd Officer",Department="Deck",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                    PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),   Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },

                new DummyEntityForPrototype() { CrewName = "BRANDT, LUKAS",Rank="Chief Engineer",Department="Deck",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),   Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },
                  new DummyEntityForPrototype() { CrewName = "FIELD, MARTIN",Rank="2nd Engineer",Department="Engg",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                      PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),
                  Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },
                    new DummyEntityForPrototype() { CrewName = "GROVE, DANIEL HUGO",Rank="3ed Officer",Department="Deck",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54, PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),   Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },
                  new DummyEntityForPrototype() { CrewName = "PARKER, SIMON ERIC",Rank="Fitter",Department="Deck",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                  PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),  Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },

                  new DummyEntityForPrototype() { CrewName = "NOLAN, DANIEL",Rank="Fitter",Department="Engg",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                      PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),
                  Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }

                },
                 new DummyEntityForPrototype() { CrewName = "WARD, FELIX MARTIN",Rank="Fitter",Department="Engg",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54, PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),   Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },
                  new DummyEntityForPrototype() { CrewName = "CROSS, ERIC TOBIAS",Rank="3rd Officer",Department="Deck",LastUpdated=new DateTime(2018,01,13), LastRunning=(decimal)89.54,
                      PortNameLookup=new PortLookupControlViewModel(NavigationContext,null,null,x=>SelectedPortChanged(x)),
                  Currency=new List<Lookup>()
                    {
                      new Lookup(){ Description="KWD",LongDescription="Kuwaiti Dinar ",Identifier="1"},
                   new Lookup(){Description="EUR",LongDescription="Euro",Identifier="2"},
                   new Lookup(){Description="USD",LongDescription="US Dollar",Identifier="3"},
                   new Lookup(){Description="RUB",LongDescription="Russian Ruble",Identifier="4"},
                   new Lookup(){Description="YEN",LongDescription="Japanese Yen",Identifier="5"},
                    }
                },
               };

            // Adds all ten rows at once after the list is complete, so the collection never holds
            // a partly built row.
            AddRange(result);
        }

        /// <summary>
        /// Target of every row's port lookup callback. It routes through the SelectedPort setter
        /// rather than the field so that the change is announced.
        /// </summary>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            SelectedPort = selectedPort;
        }

        /// <summary>
        /// Releases the shared port wrapper first and then lets the base class clean up the rows.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                // The backing field is cleared directly, so no SelectedPort change notification is
                // raised while the view model is being torn down.
                _selectedPort = null;
            }
            // Runs last, after this class has released the port wrapper it owns.
            base.Cleanup();
        }
    }
}
