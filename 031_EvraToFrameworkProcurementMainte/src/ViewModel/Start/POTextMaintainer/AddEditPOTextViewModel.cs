/*
 * Drives the add, copy and edit form for a single purchase order text record. Initialise creates
 * an accounting company lookup, a vessel lookup and a blank detail. RefreshAsync then reads the
 * navigation parameters and either keeps a blank form, fetches a record and copies its texts into
 * a new one, or loads that record for editing. Selecting in either lookup writes the company id
 * into the detail. Save validates and saves the detail, and the detail's SaveExecuted event then
 * broadcasts a refresh message to the matching maintainer tab and closes the view.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.POTextMaintainer
{
    public class AddEditPOTextViewModel : BaseNavigationViewModel
    {
        #region | Fields |

        private VesselLookupControlViewModel _vesselLookup;
        private PurchaseOrderTextDetailViewModel _purchaseOrderText;
        /// <summary>
        /// Set to true for both the add and copy modes; the edit mode leaves it false.
        /// </summary>
        private bool _isAddView;
        /// <summary>
        /// Taken from the CompanyType parameter; after a successful save it decides which messenger
        /// token is used, and so which list tab reloads.
        /// </summary>
        private bool _isEntity;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private RelayCommand _saveCommand;
        #endregion | Fields |

        #region | Public Properties |

        public VesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        public PurchaseOrderTextDetailViewModel PurchaseOrderText
        {
            get => _purchaseOrderText;
            set => Set(() => PurchaseOrderText, ref _purchaseOrderText, value);
        }
        public bool IsAddView
        {
            get => _isAddView;
            set => Set(() => IsAddView, ref _isAddView, value);
        }

        public bool IsEntity
        {
            get => _isEntity;
            set => Set(() => IsEntity, ref _isEntity, value);
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }

        public RelayCommand SaveCommand
        {
            // Built lazily on first access. Cleanup clears it, so a later access builds a new
            // command bound to the same Save and CanSave.
            get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        }
        #endregion | Public Properties |

        #region | Constructor |

        /// <summary>
        /// The add title is the default; RefreshAsync switches it to "Edit PO Text" only when an
        /// existing record is loaded for editing.
        /// </summary>
        public AddEditPOTextViewModel() : base("Add PO Text", "Add PO Text", null)
        {

        }

        #endregion | Constructor |

        #region | Initialise |

        protected override void Initialise()
        {
            // Both lookups receive callbacks that write into PurchaseOrderText, so a blank detail
            // is created right after them and before any selection can occur.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, IncludeCrewTransfer: false, isAomAndManager: false, IsCETeamOffice: false, IsManager: true);
            PurchaseOrderText = new PurchaseOrderTextDetailViewModel(new PurchaseOrderTextDetail(), NavigationContext, true);
            PurchaseOrderText.PropertyChanged += PurchaseOrderText_PropertyChanged;
            base.Initialise();
        }

        #endregion | Initialise |

        #region | Refresh |

        /// <summary>
        /// The parameter must be a dictionary holding the "IsCopyView", "PotId" and "CompanyType"
        /// keys. A null parameter skips all setup and goes straight to the base refresh.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> Parameters = parameter as Dictionary<string, object>;
            if (parameter != null)
            {
                bool IsCopyView = (bool)Parameters["IsCopyView"];
                string PotId = Parameters["PotId"] != null ? Parameters["PotId"].ToString() : null;
                AccountingCompanyType companyType = (AccountingCompanyType)Parameters["CompanyType"];
                IsEntity = companyType == AccountingCompanyType.Entity;
                // A PotId that is null, empty or whitespace means a new record. Any other value is
                // fetched, then copied or edited depending on IsCopyView.
                if (!string.IsNullOrWhiteSpace(PotId))
                {
                    PurchaseOrderTextDetail Result = await GetDataForPOTextEdit(PotId);
                    // A null result, including one from a cancelled fetch, leaves the current
                    // detail in place and sets neither mode.
                    if (Result != null)
                    {
                        if (IsCopyView)
                        {
                            // Copy mode starts a fresh detail and carries over only Text1 and
                            // Text2. The company and vessel selections are not copied.
                            // SetStartMarkDirty is then called on the new detail, whose IsDirty
                            // flag is one of the conditions CanSave accepts.
                            PurchaseOrderText = new PurchaseOrderTextDetailViewModel(NavigationContext, false);
                            IsAddView = true;
                            Title = "Add PO Text";
                            PurchaseOrderText.Text1 = Result.Text1;
                            PurchaseOrderText.Text2 = Result.Text2;
                            PurchaseOrderText.SetStartMarkDirty();
                        }
                        else
                        {
                            // Edit mode wraps the fetched record. The two lookups are seeded from
                            // its CoyId, CoyName, VesselName and VesselId so that they show the
                            // saved selection without a further lookup query.
                            PurchaseOrderText = new PurchaseOrderTextDetailViewModel(Result, NavigationContext, true);
                            Title = "Edit PO Text";
                            if (VesselLookup != null)
                            {
                                VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails {AccountingCompanyId = PurchaseOrderText.CoyId, VesselName = PurchaseOrderText.VesselName, VesselId = PurchaseOrderText.VesselId }, NavigationContext));
                            }
                            if (AccountingCompanyLookup != null)
                            {
                                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview { AccountingCompanyId = PurchaseOrderText.CoyId, AccountingCompanyName = PurchaseOrderText.CoyName }, NavigationContext);
                            }
                        }
                    }
                }
                else
                {
                    IsAddView = true;
                    Title = "Add PO Text";
                    PurchaseOrderText = new PurchaseOrderTextDetailViewModel(NavigationContext, true);
                }
                // Handlers are attached to whichever detail instance the branches above left in
                // place, so that the save button state and the post-save close follow that
                // instance.
                PurchaseOrderText.PropertyChanged += PurchaseOrderText_PropertyChanged;
                PurchaseOrderText.SaveExecuted += PurchaseOrderText_SaveExecuted;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The save command's CanExecute is re-queried only if the command has already been
        /// created, because nothing bound to it could observe the change before then.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Both lookup callbacks write the same CoyId, so the most recent selection in either
        /// lookup wins. A cleared selection, or one without a company id, resets CoyId to null.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null &&  selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                PurchaseOrderText.CoyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                PurchaseOrderText.CoyId = null;
            }
        }

        /// <summary>
        /// Calls ReleaseCurrentCancelationToken before CreateCurrentCancelationToken supplies the
        /// token for this request. The busy indicator is removed in finally, so it is cleared on
        /// success, on cancellation or on any other exception. A cancellation is swallowed and
        /// yields null.
        /// </summary>
        private async Task<PurchaseOrderTextDetail> GetDataForPOTextEdit(string potId)
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            PurchaseOrderTextDetail Result = null;
            try
            {
                Result = await VMService.DataService.PurchasingDataserviceAPI.GetPOTextDetailById(new GetPOTextDetailByIdRequest { PotId = potId }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return Result;
        }

        #endregion | Refresh |

        #region |   Command methods |

        /// <summary>
        /// Any property change on the detail re-evaluates CanSave, so the save button enables as
        /// soon as an edit marks the detail dirty.
        /// </summary>
        private void PurchaseOrderText_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Saving is allowed when the detail has an entity and is dirty, or when the navigation
        /// context is dirty. For example, an untouched add form with a clean context returns false.
        /// </summary>
        private bool CanSave()
        {
            return (PurchaseOrderText != null && PurchaseOrderText.Entity != null && PurchaseOrderText.IsDirty)
            || (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Nothing happens when validation fails. Closing the view is handled by the SaveExecuted
        /// handler, not here.
        /// </summary>
        private void Save()
        {
            if (PurchaseOrderText.Validate())
            {
                try
                {
                    PurchaseOrderText.Save();
                }
                catch (OperationCanceledException) { }
            }
        }
        /// <summary>
        /// Only an event carrying true is acted on. Any other result leaves the view open.
        /// </summary>
        private void PurchaseOrderText_SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                if (IsEntity)
                {
                    // The entity token "RefreshEntityPOTextMaintainer" is the one
                    // POEntityTextTabViewModel registers for. The vessel token below is the one
                    // POVesselTextTabViewModel registers for. Either way, the navigation context
                    // id is sent, or an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<string>(nameof(PurchOrderTextNavigationViewModel), ChangeTypes.Refreshed, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshEntityPOTextMaintainer");
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<string>(nameof(PurchOrderTextNavigationViewModel), ChangeTypes.Refreshed, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshPOTextMaintainer");
                }
                CloseAfterSave();
            }
        }

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                PurchaseOrderText.CoyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                PurchaseOrderText.CoyId = null;
            }
        }
        #endregion |   Command methods |

        #region |   Cleanup |

        /// <summary>
        /// The lookups are cleaned up and released first. The detail's handlers are detached before
        /// its own cleanup, so that no callback reaches this view model once the references are
        /// nulled.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }           

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_purchaseOrderText != null)
            {
                PurchaseOrderText.PropertyChanged -= PurchaseOrderText_PropertyChanged;
                PurchaseOrderText.SaveExecuted -= PurchaseOrderText_SaveExecuted;
                _purchaseOrderText.Cleanup();
                _purchaseOrderText = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion |   Cleanup |
    }
}
