using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.ViewModel;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A record's wrapper deletes its record once the user confirms.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BaseEntityWrapperTests
    {
        private class CrewMemberWrapper : BaseEntityWrapper<string>
        {
            public CrewMemberWrapper(string crewMember)
                : base(crewMember, null, false)
            {
            }

            public string Deleted { get; private set; }

            protected override Task<UpdateResponse<string>> ExecuteDelete(string entity, CancellationToken token)
            {
                Deleted = entity;
                return Task.FromResult(new UpdateResponse<string>());
            }
        }

        [Fact]
        public async Task TheRecordDeleted_IsTheOneTheUserConfirmed_EvenIfTheWrapperMovedOnMeanwhile()
        {
            var program = new ProgramServices();
            Action<bool?> answer = null;
            program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>()))
                .Callback<object, Action<bool?>>((message, closed) => answer = closed);
            var wrapper = new CrewMemberWrapper("Smith");

            await wrapper.Delete();
            wrapper.Entity = "Jones";
            answer(true);

            Assert.Equal("Smith", wrapper.Deleted);
        }
    }
}
