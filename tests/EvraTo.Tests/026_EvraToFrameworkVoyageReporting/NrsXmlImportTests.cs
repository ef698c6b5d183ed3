/*
 * Tests the NRS XML import by writing each case's datasets into a temporary reporting file,
 * reading it back through XmlContractsSerializer, and passing the parsed external events to the
 * sea passage and port call view models. Event builds one dataset: an event element plus empty
 * child sections, with optional raw nautic attributes. Read wraps the datasets in a reporting
 * element and returns the events of the single result. Each test starts the host with
 * PartTestHost.Program before reading, and the break test relies on the events coming back in the
 * order they were written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// An NRS XML file picked for import is read into its events, which are mapped into the sea
    /// passage's noon report (its anchor and drift breaks) or a port call's event.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NrsXmlImportTests
    {
        /// <summary>
        /// Writes the datasets to a temp file with a GUID name, so repeated or concurrent runs get
        /// separate files. It parses the file, returns the events of its single result, and deletes
        /// the file in finally, even when an assertion throws.
        /// </summary>
        private static List<ExternalEvent> Read(params string[] datasets)
        {
            var path = Path.Combine(Path.GetTempPath(), "nrs-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<reporting version=\"1\">" + string.Concat(datasets) + "</reporting>");
            try
            {
                var read = XmlContractsSerializer<Exception, ExternalData>.GetData(path).Single();
                // Key is the reader's exception. One that carries a stack trace was thrown while
                // reading, and the assertion then fails showing its message.
                Assert.True(read.Key.StackTrace == null, read.Key.Message);
                return read.Value.Events;
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// utc_date and local_date both take localDate. nautic is spliced in raw, so passing
        /// dog="3" yields &lt;nautic dog="3"/&gt;.
        /// </summary>
        private static string Event(string type, string localDate, string nautic = "")
            => "<dataset><event event_id=\"1\" op_mode=\"OPM_SEA_PASSAGE\" type=\"" + type + "\" utc_date=\"" + localDate + "\" local_date=\"" + localDate + "\" charter=\"ON\"/>"
               + "<nautic " + nautic + "/><engine/><hfo/><lsfo/><mdo/><mgo/><luboil/><counter/><rob/><runninghours/><cargo/><calculated/></dataset>";

        [Fact]
        public void AFuelCounterReading_AboveTwoHundredAndFiftyFive_IsRead()
        {
            PartTestHost.Program();
            // The counter is added by replacing the empty lsfo element. 123456 is far above 255,
            // the largest byte value.
            var events = Read(Event("NOON", "2026-05-05T12:00:00").Replace("<lsfo/>", "<lsfo me_fo_acc_counter=\"123456\"/>"));

            Assert.Equal("123456", $"{events.Single().LSFO.MeFoAccCounter}");
        }

        [Fact]
        public void TwoAnchorAndDriftBreaks_InTheNoonWindow_AreBothKept()
        {
            PartTestHost.Program();
            // The noon at 18:00 comes first. Two start/stop pairs, 13–14 and 15–16, fall before
            // it, and each stop carries its distance as dog.
            var events = Read(Event("NOON", "2026-05-05T18:00:00"),
                Event("ANCHOR_AND_DRIFTING_START", "2026-05-05T13:00:00"), Event("ANCHOR_AND_DRIFTING_STOP", "2026-05-05T14:00:00", "dog=\"3\""),
                Event("ANCHOR_AND_DRIFTING_START", "2026-05-05T15:00:00"), Event("ANCHOR_AND_DRIFTING_STOP", "2026-05-05T16:00:00", "dog=\"5\""));
            var noon = new ExternalSeapassageDataViewModel(events[0], NavigationContext.DesignContext())
            {
                NOON = new ExternalNoonDetail(new NoonReportDetails(), NavigationContext.DesignContext())
            };

            // Only the break events are passed in; the noon itself was mapped above from
            // events[0].
            noon.UpdateBreakInPassageDetails(events.Skip(1).ToList(), "V1", "P1");

            var breaks = noon.NOON.Entity.SeaPassageBreaks;
            // Both pairs are kept in order: From hours 13 and 15, To hours 14 and 16, and each
            // stop's dog value (3, then 5) becomes OutDistance.
            Assert.Equal(new[] { 13, 15 }, breaks.Select(b => b.From.Value.Hour));
            Assert.Equal(new[] { 14, 16 }, breaks.Select(b => b.To.Value.Hour));
            Assert.Equal(new float?[] { 3, 5 }, breaks.Select(b => b.OutDistance));
        }

        [Fact]
        public void APortNoonEvent_WithNoPreviousLubeOil_IsMapped_WithTheWindSpeedOfItsForce()
        {
            PartTestHost.Program();
            var events = Read(Event("NOON", "2026-05-05T12:00:00", "wind_bft=\"5\""));
            // The lookup maps force 5 to 19.5 and every other force to null, so Speed equals 19.5
            // only if wind_bft was read and passed through the lookup.
            var port = new ExternalPortCallDataViewModel(events.Single(), NavigationContext.DesignContext(), null)
            {
                ReportType = PortEventType.NOONREPORT,
                GetWindSpeedByWindForceScale = force => force == 5 ? 19.5f : (float?)null
            };

            // The ROB summary's running hours list is empty and the last two arguments are null,
            // giving no previous lube oil to copy.
            port.InitDetails("V1", "P1", new PortEventROBSummary { RunningHours = new List<PortEngineRunningHours>() }, null, null);

            Assert.Empty(port.PortCall.Entity.LubOilBreakDown);
            Assert.Equal(19.5f, port.PortCall.Entity.Speed);
        }
    }
}
