/*
 * Loads the audit log entries for one alert detail record and exposes them as a bindable
 * collection of row view models for a "LOGS" tab. The runtime constructor stores the record id and
 * starts the load without awaiting it. The load calls the maintainer service with the
 * alert-details maintainer type, turns HTML in description values into plain text, then wraps each
 * entry. When nothing comes back (blank id, cancellation or an empty result), Logs becomes an
 * empty collection rather than null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Net;
using TabItemViewModel = EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel;
using System;
using DataContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    public class AlertMaintainerLogsTabViewModel : TabItemViewModel
    {
        #region Variables

        /// <summary>
        /// Id of the alert detail record whose logs are loaded; only the runtime constructor sets
        /// it.
        /// </summary>
        private string _aldId;
        private SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _logs;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> Logs
        {
            get { return _logs; }
            set
            {
                Set(() => Logs, ref _logs, value);
            }
        }
        #endregion

        public AlertMaintainerLogsTabViewModel(INavigationContext context, string aldId) : base(context, "LOGS", true, false)
        {
            _aldId = aldId;
            // The returned task is discarded, so the constructor returns before the logs arrive
            // and Logs stays null until GetAuditLogs assigns it.
            var _ = GetAuditLogs();
        }
        public AlertMaintainerLogsTabViewModel() : base(DataContext.DesignContext(), "LOGS", false, true)
        {
            if (IsInDesignMode)
            {

            }
        }

        #region Get Api Call

        private async Task GetAuditLogs()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
            // even when the call is cancelled or throws.
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            List<MaintainerAuditLogDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_aldId))
                {
                    result = await VMService.DataService.MaintainerService.GetMaitainerAuditLogs(_aldId, MarineMaintainerType.AlertDetails.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                foreach (MaintainerAuditLogDetail model in result)
                {
                    // Only entries whose Action contains "Description" are converted, in place on
                    // the returned models, before they are wrapped below.
                    if (!string.IsNullOrWhiteSpace(model.OldValue) && model.Action.Contains("Description"))
                    {
                        model.OldValue = ConvertHtmlToPlainText(model.OldValue);
                    }
                    if (!string.IsNullOrWhiteSpace(model.NewValue) && model.Action.Contains("Description"))
                    {
                        model.NewValue = ConvertHtmlToPlainText(model.NewValue);
                    }
                }
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(NavigationContext, result.Select(l => new MaintainerAuditLogDetailViewModel(l, NavigationContext)));
            }
            else
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(NavigationContext);
            }
        }
        /// <summary>
        /// Works in a fixed order: unescape the brackets, drop the head block, strip tags, decode
        /// entities, then tidy whitespace. Example: "\&lt;p\&gt;A&amp;amp;B   C\&lt;/p\&gt;"
        /// becomes "&lt;p&gt;A&amp;amp;B   C&lt;/p&gt;", then "A&amp;amp;B   C", then "A&amp;B
        /// C", and finally "A&amp;B C".
        /// </summary>
        private string ConvertHtmlToPlainText(string html)
        {
            if (string.IsNullOrWhiteSpace(html))
                return string.Empty;

            // Escaped brackets must become real ones first, or the tag pattern below would not
            // match them.
            html = html.Replace("\\<", "<")
                       .Replace("\\>", ">");

            // Singleline lets the lazy match cross line breaks, so a multi-line head block is
            // removed with its contents up to the first closing tag.
            html = Regex.Replace(html, "<head.*?</head>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            html = Regex.Replace(html, "<[^>]*>", string.Empty);

            // Entities are decoded after the tags are removed, so an encoded "&lt;b&gt;" stays as
            // literal text instead of being removed as a tag.
            html = WebUtility.HtmlDecode(html);

            // Collapses runs of spaces and tabs to one space; line breaks are left for the next
            // step.
            html = Regex.Replace(html, @"[ \t]+", " ");
            // Three or more line breaks in a row shrink to one blank line; single or double breaks
            // stay as they are.
            html = Regex.Replace(html, @"(\r?\n){3,}", Environment.NewLine + Environment.NewLine);

            return html.Trim();
        }

        #endregion
        #region Cleanup

        /// <summary>
        /// Releases the log collection before the base cleanup and nulls it so it cannot be cleaned
        /// up twice.
        /// </summary>
        public override void Cleanup()
        {
            if (_logs != null)
            {
                _logs.Cleanup();
                _logs = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
