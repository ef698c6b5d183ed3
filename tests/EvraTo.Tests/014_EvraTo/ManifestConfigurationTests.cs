/*
 * Checks that a manifest file written beside the running tests is read when ManifestConfiguration
 * is built: a missing chat section leaves its address null without stopping the other sections
 * from being read.
 */
using System;
using System.IO;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The program's manifest (ShipsureManifest.json beside the program) gives the web addresses of
    /// the chat and other platform screens.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ManifestConfigurationTests
    {
        [Fact]
        public void AManifestWithoutTheChatSection_GivesNoChatAddress_AndStillGivesTheOthers()
        {
            // The file must exist before the constructor runs, since the test expects it to be
            // read then; the finally block deletes it so later tests in the collection don't read
            // it.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShipsureManifest.json");
            File.WriteAllText(path, "{\"PurposeCode\":{\"MaintainerUrl\":\"https://vplatform.example/purpose-codes\"}}");
            try
            {
                var manifest = new ManifestConfiguration(new Mock<ILoggerService>().Object);

                Assert.Null(manifest.NewChatUrl);
                Assert.Equal("https://vplatform.example/purpose-codes", manifest.PurposeCodeMaintainerUrl);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
