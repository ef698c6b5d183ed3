using EvraTo.Framework.Common.Helpers;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    [Collection(FrameworkCommonCollection.Name)]
    public class ContextDataHelperTests
    {
        private class OfficeRecord
        {
            public string OfficeId { get; set; }
            public string Office { get; set; }
        }

        [Fact]
        public void SourceTags_OfARecordWithAnOfficeIdAndAnOffice_HoldAnOfficeTag()
        {
            var tags = ContextDataHelper.GenerateSourceTags(new OfficeRecord { OfficeId = "OFF1", Office = "London" });

            Assert.Contains("OFFICE:", tags);
        }
    }
}
