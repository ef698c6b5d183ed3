/*
 * Shows the vessel purchase order text list as the "VESSEL" tab. Refresh loads it through
 * PurchOrderTextDetailCollection with the Vessel company type. A message on the
 * "RefreshPOTextMaintainer" token, which the add/edit view sends after saving a non-entity text,
 * reloads it, and Cleanup removes that registration.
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
    public class POVesselTextTabViewModel : TabItemViewModel
    {
        #region | Fields |

        private PurchOrderTextDetailCollection _poTextDetailList;
        #endregion

        #region | Constructor |

        public POVesselTextTabViewModel(INavigationContext navigationContext) : base(navigationContext, "VESSEL", false)
        {
            Messenger.Default.Register<EntityChangedMessage<string>>(this, "RefreshPOTextMaintainer", RefreshDetail);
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
            // The collection is created only on the first refresh. Later refreshes reload the same
            // instance.
            if(POTextDetailList == null)
            {
                POTextDetailList = new PurchOrderTextDetailCollection(NavigationContext, AccountingCompanyType.Vessel);
            }
            POTextDetailList.Refresh();
        }

        private void RefreshDetail(EntityChangedMessage<string> obj)
        {
            // A null message becomes an empty string through Convert.ToString, so it does not
            // trigger a reload.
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
            // Matches the token and handler registered in the constructor, so saves are no longer
            // routed here.
            Messenger.Default.Unregister<EntityChangedMessage<string>>(this, "RefreshPOTextMaintainer", RefreshDetail);
            base.Cleanup();
        }

        #endregion |   Cleanup |
    }
}
