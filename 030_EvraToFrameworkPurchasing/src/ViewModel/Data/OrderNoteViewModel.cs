/*
 * Wraps an order memo for display and lazy loading. The constructor derives a short StatusType
 * from the note type name. The getters derive reply state, memo type and a one-line message from
 * Entity. Refresh replaces Entity with the full memo details at most once per instance.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderNoteViewModel : OrderNoteDetailsViewModel
    {
        /// <summary>
        /// Set only after a load completes, so a cancelled Refresh leaves it false and a later call
        /// tries again.
        /// </summary>
        private bool _isFullyLoaded;

        private readonly string _statusType;
        public string StatusType
        {
            get { return _statusType; }
        }

        public bool ReplyPending
        {
            get
            {
                // A null MorReplied counts as 0, so only a stored value of 1 gives true.
                return Entity != null && Entity.MorReplied.GetValueOrDefault() == 1;
            }
        }

        public EvraTo.DataServices.Shared.Enumerations.Purchasing.OrderMemoType? MemoType
        {
            get
            {
                // With no entity or OntId the result is null. Otherwise OntId goes through
                // EnumsHelper.GetEnumItemFromKeyValue, and that result is parsed as a member name
                // of OrderMemoType.
                return Entity == null || string.IsNullOrEmpty(Entity.OntId)
                    ? default(EvraTo.DataServices.Shared.Enumerations.Purchasing.OrderMemoType?) : (EvraTo.DataServices.Shared.Enumerations.Purchasing.OrderMemoType)Enum.Parse(typeof(EvraTo.DataServices.Shared.Enumerations.Purchasing.OrderMemoType), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetEnumItemFromKeyValue(typeof(EvraTo.DataServices.Shared.Enumerations.Purchasing.OrderMemoType), Entity.OntId));
            }
        }

        public string DisplayText
        {
            get
            {
                return Entity == null || string.IsNullOrWhiteSpace(Entity.MorMessage)
                    ? "" : CoerceText(Entity.MorMessage);
            }
        }

        public OrderNoteViewModel(OrderNoteDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            if (entity.OrderNoteType != null && !string.IsNullOrWhiteSpace(entity.OrderNoteType.OntName))
            {
                // Splits into at most three parts, and the third keeps the rest of the name, so it
                // adds only one letter. Example: "order reply pending now" gives "ORP". A null or
                // blank name leaves StatusType null.
                var parts = entity.OrderNoteType.OntName.Split(new[] { " " }, 3,
                                                               StringSplitOptions.RemoveEmptyEntries);
                foreach (var part in parts)
                {
                    _statusType += Char.ToUpper(part[0]);
                }
            }
        }

        public async Task Refresh()
        {
            AddIsBusy();
            try
            {
                // Skipped once the full details are loaded, or when there is no memo id to fetch
                // by.
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.MorId) && !_isFullyLoaded)
                {
                    // The previous token is released before a new one is created for this request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    Entity = await VMService.DataService.PurchasingDataserviceAPI.GetMemoDetailById(Entity.MorId, token);
                    _isFullyLoaded = true;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // In finally so the busy count drops even when the load is cancelled or fails.
                RemoveIsBusy();
            }
        }

        private static string CoerceText(string text)
        {
            // Line breaks become single spaces and blank lines vanish: "a\r\n\r\nb" gives "a b".
            // The pieces are not trimmed, so spaces around a break stay.
            var parts = text.Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", parts);
        }
    }
}
