using System;
using EvraTo.Framework.Resource.Helpers;
using Xunit;

namespace EvraTo.Tests.Resource
{
    /// <summary>
    /// The address a view's hyperlink opens (HyperlinkHelper; the Hyperlink itself needs WPF at
    /// run time): the crew and supplier e-mail links bind a bare mail address.
    /// </summary>
    public class HyperlinkTests
    {
        [Fact]
        public void ABareMailAddress_OpensAsMail_AndAnAddressWithoutSchemeAsAWebPage()
        {
            Assert.Equal("mailto:jsmith@evrato.com", HyperlinkHelper.GetTarget(new Uri("jsmith@evrato.com", UriKind.RelativeOrAbsolute)));
            Assert.Equal("http://www.evrato.com/crew", HyperlinkHelper.GetTarget(new Uri("www.evrato.com/crew", UriKind.RelativeOrAbsolute)));
        }
    }
}
