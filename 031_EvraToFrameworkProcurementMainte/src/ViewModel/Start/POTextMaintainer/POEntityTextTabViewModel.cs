/*
 * Shows the entity purchase order text list as the "ENTITY" tab. Refresh loads it through
 * PurchOrderTextDetailCollection with the Entity company type. A message on the
 * "RefreshEntityPOTextMaintainer" token, which the add/edit view sends after saving an entity
 * text, reloads the list, and Cleanup removes that registration.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.POTextMaintainer
{
    public class POEntityTextTabViewModel : TabItemViewModel
    {
        #region | Fields |

        private PurchOrderTextDetailCollection _poTextDetailList;
        #endregion

        #region | Constructor |

        public POEntityTextTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ENTITY", false)
        {
            // Registered in the constructor, so saves can reach the tab even before its first
            // Refresh has created the list.
            Messenger.Default.Register<EntityChangedMessage<string>>(this, "RefreshEntityPOTextMaintainer", RefreshDetail);
        }

        #endregion | Constructor |

        #region | Public Properties |

        public PurchOrderTextDetailCollection POTextDetailList
        {
            get => _poTextDetailList;
            set => Set(() => POTextDetailList, ref _poTextDetailList, value);
        }

        #endregion | Public Properties |

        #region | Refresh |

        public override void Refresh(object parameter)
        {
            // Each call replaces the list with a new Entity-typed collection before loading it.
            POTextDetailList = new PurchOrderTextDetailCollection(NavigationContext, AccountingCompanyType.Entity);
            POTextDetailList.Refresh();
        }

        private void RefreshDetail(EntityChangedMessage<string> obj)
        {
            // Convert.ToString turns a null message into an empty string, so a null message
            // triggers no reload.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(obj)))
            {
                POTextDetailList.Refresh();
            }
        }
        #endregion | Refresh |

        #region |   Cleanup |

        public override void Cleanup()
        {
            if (_poTextDetailList != null)
            {
                _poTextDetailList.Cleanup();
                _poTextDetailList = null;
            }
            // Uses the same token and handler as the constructor, so later saves no longer reach
            // this tab.
            Messenger.Default.Unregister<EntityChangedMessage<string>>(this, "RefreshEntityPOTextMaintainer", RefreshDetail);
            base.Cleanup();
        }

        #endregion |   Cleanup |
    }
}
