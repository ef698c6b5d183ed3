/*
 * Shows the document validation site in an embedded Chromium browser. The constructor reads the
 * base address once from the "VSuppDocApproval" app setting. Each Refresh attaches a download
 * handler and loads that address plus "homepage". If WebBrowser has not been set yet, Refresh only
 * updates URL.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Chromium;
using CefSharp;

using System.Configuration;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.DocumentValidator
{
	public class DocumentValidatorStartViewModel : BaseNavigationViewModel
	{
		#region members

		string _baseUrl;

		#region private

		IWpfWebBrowser _webBrowser;
		private string _url;
		#endregion

		#region public

		public IWpfWebBrowser WebBrowser
		{
			get { return _webBrowser; }
			set { Set(() => WebBrowser, ref _webBrowser, value); }
		}

		public string URL
		{
			get { return _url; }
			set { Set(() => URL, ref _url, value); }
		}
		#endregion
		#endregion

		public DocumentValidatorStartViewModel() : base("Document Validator", "Document Validator", new ResourceIcon("CompanyMaintainer"))
		{
			_baseUrl = ConfigurationManager.AppSettings["VSuppDocApproval"];
		}

		protected override void Refresh(object parameter)
		{
			LoadURL();

		}

		void LoadURL()
		{
			if (WebBrowser != null)
			{
				// A new handler is assigned on every refresh, replacing any previous one.
				WebBrowser.DownloadHandler = new DownloadHandler();
			}

			URL = _baseUrl + "homepage";
			if (WebBrowser != null)
			{
				WebBrowser.Load(URL);
			}
		}

		public override void Cleanup()
		{
			
			// Only the reference is cleared, without change notification; the browser itself is
			// not disposed here.
			_webBrowser = null;
			base.Cleanup();
		}
	}
}
