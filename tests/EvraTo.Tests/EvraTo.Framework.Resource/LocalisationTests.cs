/*
 * Checks the resource look-up: a known key gives its text, an unknown key comes back unchanged, a
 * null key gives an empty string, and the binding sources expose entries by indexer and by
 * property.
 */
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Properties;
using Xunit;

namespace EvraTo.Tests.Resource
{
    /// <summary>
    /// The localisation look-up the views (through their binding sources and markup extensions) and
    /// the view models use.
    /// </summary>
    public class LocalisationTests
    {
        [Fact]
        public void GetResource_GivesTheEntryForTheKey()
        {
            Assert.Equal("There is no crew list for the alcohol schedule.", Resources.GetResource("CL_CONSOLIDATED_CREW_LIST_ALCHOHOL_SCHEDULE_NO_CREW_LIST_WARNING_MESSAGE"));
        }

        [Fact]
        public void GetResource_GivesTheKeyWhenThereIsNoEntryAndNothingForNoKey()
        {
            // A missing entry comes back as its own key rather than blank text.
            Assert.Equal("NO_SUCH_KEY", Resources.GetResource("NO_SUCH_KEY"));
            Assert.Equal(string.Empty, Resources.GetResource(null));
        }

        [Fact]
        public void BindingSources_GiveTheEntriesTheViewsBindTo()
        {
            // Indexer look-up by key; the next line reaches an entry through a property.
            Assert.Equal("Account Code Search", new ApplicationModel().LocalizedResources["AccountCodeSearch"]);
            Assert.Equal("UTC Date Time", new LabelResource().Resource.AlertMaintainer_UTCDateTime);
        }
    }
}
