// Stand-in for CefSharp.Web.HtmlString: turns an HTML text into a data: URI that a browser can be
// pointed at.
using System;
using System.Text;

namespace CefSharp.Web
{
    public class HtmlString
    {
        private readonly string html;

        public HtmlString(string html)
        {
            this.html = html;
        }

        public string ToDataUriString()
        {
            return "data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(html));
        }
    }
}
