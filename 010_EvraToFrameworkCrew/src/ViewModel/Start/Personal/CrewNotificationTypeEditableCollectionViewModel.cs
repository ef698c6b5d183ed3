/*
 * Builds an editable list with one row per notification type lookup. Every row gets the same
 * priority choices, running from 1 up to the number of types. When a delivery order is supplied,
 * each row whose description appears in it gets its priority from its position in that order. With
 * no types (null or empty), the list stays empty.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using System.Collections.Generic;
    using System.Linq;
    using Framework.Common.Services;
    using Framework.Common.ViewModel;

    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class CrewNotificationTypeEditableCollectionViewModel : BaseEditableCollection<CrewNotificationType>
    {
        /// <summary>
        /// Holds the number of notification types passed to the constructor. It is also the highest
        /// priority that can be offered. It stays 0 when no types are given.
        /// </summary>
        private int _notificationTypeCount = 0;
        public CrewNotificationTypeEditableCollectionViewModel(INavigationContext context, 
            List<Lookup> notificationType,List<string> assignedDeliveryOrder)
           : base(context)
        {
            if (notificationType != null && notificationType.Any())
            {
                // Builds a single list and shares it across every row, so all rows offer the same
                // choices. For example, three types give "1", "2" and "3".
                List<Lookup> notiTypePriorityList = new List<Lookup>();
                _notificationTypeCount = notificationType.Count();
                for (int priority = 1; priority <= _notificationTypeCount; priority++)
                {
                    notiTypePriorityList.Add(new Lookup() { Identifier = priority.ToString(), Description = priority.ToString() });
                }

                foreach (var item in notificationType)
                {
                    this.Items.Add(new CrewNotificationType(null)
                    {
                        NotificationTypeId = item.Identifier,
                        NotificationTypeDescription = item.Description,
                        PriorityList = notiTypePriorityList
                    });
                }

                if(assignedDeliveryOrder != null && assignedDeliveryOrder.Any())
                {                    
                    // The priority rises only when some type description contains the ordered
                    // name, so names that match nothing do not use up a number. For example, the
                    // order ["Email","SMS"] gives Email "1" and SMS "2".
                    int priority = 0;
                    foreach(var notiType in assignedDeliveryOrder)
                    {
                        if(notificationType.Where(x=>x.Description.Contains(notiType)).Any())
                        {
                            priority++;
                        }    
                        
                        // Rows are matched by exact description. ToList forces the lazy Select to
                        // run, which is what performs the assignments.
                        this.Items.Where(x => x.NotificationTypeDescription == notiType)
                            .Select(x => x.NotificationPriority = priority.ToString()).ToList();
                    }
                }

            }
        }

        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            return null;
        }
    }
}
