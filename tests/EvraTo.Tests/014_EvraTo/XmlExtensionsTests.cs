/*
 * Checks that XmlReader.AsString writes each sibling of an XML fragment on its own line in
 * self-closing form, and that the whitespace between the input elements does not appear in the
 * output.
 */
using System;
using System.IO;
using System.Xml;
using EvraTo.Framework.Common.Extensions;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    [Collection(FrameworkCommonCollection.Name)]
    public class XmlExtensionsTests
    {
        [Fact]
        public void AsString_WritesEverySiblingNode_OnItsOwnLine()
        {
            // Fragment conformance lets the reader accept several top-level elements. The newline
            // before c is input whitespace.
            var reader = XmlReader.Create(new StringReader("<a/><b/>\n<c/>"), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment });

            var lines = reader.AsString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // Each element ends with a newline, so splitting leaves a trailing empty string, and
            // the input newline adds no extra line.
            Assert.Equal(new[] { "<a />", "<b />", "<c />", "" }, lines);
        }
    }
}
