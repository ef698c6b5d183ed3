/*
 * Wraps an order note. It derives a short status abbreviation from the note type name, a
 * reply-pending flag, and a memo type parsed from the note's type id. Refresh replaces the entity
 * with the full memo details from the purchasing data service, at most once per successful load.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class OrderNoteViewModel : BaseWrapper<OrderNoteDetails>
    {
        private bool _isFullyLoaded;
        private readonly string _statusType;
        public string StatusType => _statusType;

        /// <summary>
        /// Only the value 1 counts as pending; any other value reads false.
        /// </summary>
        public bool ReplyPending => Entity != null && Entity.MorReplied == 1;

        public OrderMemoType? MemoType
        {
            get
            {
                // The id is a key value that EnumsHelper maps to the enum member name, which
                // Enum.Parse then converts. A null or empty id gives null.
                return Entity != null && !string.IsNullOrEmpty(Entity.OntId)
                    ? (OrderMemoType)Enum.Parse(typeof(OrderMemoType), EnumsHelper.GetEnumItemFromKeyValue(typeof(OrderMemoType), Entity.OntId))
                    : (OrderMemoType?)null;
            }
        }
        public OrderNoteViewModel(OrderNoteDetails entity) : base(entity)
        {
            if (entity.OrderNoteType != null && !string.IsNullOrWhiteSpace(entity.OrderNoteType.OntName))
            {
                // Splits into at most three parts, so extra words stay in the third part: "a b c
                // d" splits into "a", "b", "c d" and yields "ABC".
                var splitOntName = entity.OrderNoteType.OntName.Split(new string[] { " " }, 3,
                StringSplitOptions.RemoveEmptyEntries);
                foreach (var txt in splitOntName)
                {
                    _statusType += Char.ToUpper(txt[0]);
                }
            }
        }

        public async Task Refresh()
        {
            AddIsBusy();
            try
            {
                // Skipped once loaded, or when there is no memo id to fetch.
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.MorId) && !_isFullyLoaded)
                {
                    // Any earlier load still in flight is released before a new token is made.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    Entity = await VMService.DataService.PurchasingDataserviceAPI.GetMemoDetailById(Entity.MorId, token);
                    // Only reached on success; after a cancellation the flag stays false, so a
                    // later Refresh tries again.
                    _isFullyLoaded = true;
                }
            }
            catch (OperationCanceledException) // thrown when cancelation token cancel operation
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
