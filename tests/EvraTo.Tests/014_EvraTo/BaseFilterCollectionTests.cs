using System;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A side list's filters, loaded when the list starts.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BaseFilterCollectionTests
    {
        private class RankFilters : BaseFilterCollection<string>
        {
            public RankFilters()
                : base(null)
            {
            }

            protected override void InitialiseItems(CancellationToken token)
            {
                throw new InvalidOperationException("The rank list could not be read.");
            }

            protected override void Refresh(string parameter)
            {
            }
        }

        [Fact]
        public void AFailedLoad_LeavesTheFiltersNoLongerBusy()
        {
            var filters = new RankFilters();

            Assert.Throws<InvalidOperationException>(() => filters.Initialise());

            Assert.False(filters.IsBusy);
        }
    }
}
