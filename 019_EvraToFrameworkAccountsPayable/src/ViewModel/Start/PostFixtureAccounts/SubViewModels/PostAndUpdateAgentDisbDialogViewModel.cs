/*
 * Backs a dialog that posts one selected disbursement invoice row. Refresh fills the posting state
 * and a posting callback from a dictionary that the caller supplies. SaveCommand then runs
 * PostInv, which builds a DisbPostInvRequest from that state and passes it to the callback.
 * Refresh must run first, because PostInv reads the selected row and the callback without null
 * checks.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PostAndUpdateAgentDisbDialogViewModel : BaseNavigationViewModel
    {
        private bool _isDisbChecked;
        private bool _isAdvChecked;

        public bool IsDisbChecked
        {
            get { return _isDisbChecked; }
            set 
            { 
                Set(() => IsDisbChecked, ref _isDisbChecked, value);
            }
        }

        public bool IsAdvChecked
        {
            get { return _isAdvChecked; }
            set 
            { 
                Set(() => IsAdvChecked, ref _isAdvChecked, value);
            }
        }


        /// <summary>
        /// Supplied through Refresh under the "PostDisbInv" key, and invoked by PostInv to carry
        /// out the post. It is null until Refresh has run.
        /// </summary>
        private Action<DisbPostInvRequest> PostDisbInv;
        #region Research
        private string _coyID;
        private string _voucher;
        private DateTime _postDate;
        private DisbInvListDetailsViewModel _selectedItemDisbInv;
        private string _voyage;
        private string _cmpId;

        public string CoyID
        {
            get { return _coyID; }
            set 
            { 
                Set(() => CoyID, ref _coyID, value);
            }
        }

        public string Voucher
        {
            get { return _voucher; }
            set 
            { 
                Set(() => Voucher, ref _voucher, value);
            }
        }



        public DateTime PostDate
        {
            get { return _postDate; }
            set 
            { 
                Set(() => PostDate, ref _postDate, value);
            }
        }



        public DisbInvListDetailsViewModel SelectedItemDisbInv
        {
            get { return _selectedItemDisbInv; }
            set 
            { 
                Set(() => SelectedItemDisbInv, ref _selectedItemDisbInv, value);
            }
        }

        public string Voyage
        {
            get { return _voyage; }
            set 
            { 
                Set(() => Voyage, ref _voyage, value);
            }
        }

        public string CmpId
        {
            get { return _cmpId; }
            set
            {
                Set(() => CmpId, ref _cmpId, value);
            }
        }

        #endregion
        #region Command

        private RelayCommand _saveCommand;

        /// <summary>
        /// The command is created once, on first access. Its CanExecute is CanPostInv, which
        /// returns true, so the command is always enabled.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand??(_saveCommand = new RelayCommand(PostInv, CanPostInv)); }
        }
        #endregion
        #region ContructorAndDestructor
        /// <summary>
        /// Only the captions and the icon resource key are set here. All posting state arrives
        /// later through Refresh.
        /// </summary>
        public PostAndUpdateAgentDisbDialogViewModel()
            : base("Post and Update Disb",
                   "Post and Update Disb",
                  new ResourceIcon("AccountsPayableGeometry"))
        {
           
        }

        /// <summary>
        /// Every key is read unconditionally, so a missing key throws KeyNotFoundException and a
        /// value of the wrong type throws InvalidCastException. If the parameter is not a
        /// Dictionary&lt;string, object&gt;, the current values are kept, and base.Refresh runs
        /// either way.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var _handler = parameter as Dictionary<string, object>;
                if (_handler != null)
                {
                    CoyID = (string)_handler["CoyId"];
                    Voucher = (string)_handler["VoucherNo"];
                    // Unlike the other keys, this one contains a space. The unboxing cast needs a
                    // stored DateTime.
                    PostDate = (DateTime)_handler["Posting Date"];
                    SelectedItemDisbInv = (DisbInvListDetailsViewModel)_handler["SelectedItems"];
                    Voyage = (string)_handler["Voyage"];
                    PostDisbInv = (Action<DisbPostInvRequest>)_handler["PostDisbInv"];
                    CmpId = (string)_handler["CmpId"];
                }
            }
            base.Refresh(parameter);
        }

        public bool CanPostInv()
        {
            return true;
        }

        public void PostInv()
        {
            // The request always carries a one-element GLT id list taken from the selected row. If
            // SelectedItemDisbInv or its Entity is null, this throws before the colour check runs.
            var _request = new DisbPostInvRequest
            {
                AccountingCompanyId = CoyID,
                voucherId = Voucher,
                postingDate = PostDate,
                gltID = new List<string> { SelectedItemDisbInv.Entity.GltId }
            };
            // Only rows with the KPI.Green comparator colour are posted. For any other colour, the
            // built request is dropped silently.
            if (SelectedItemDisbInv.ComparatorWarningTypeColor == Framework.Common.Model.KPI.Green)
            {
                // When IsDisbChecked is true, the voyage and company come from the row's entity
                // and the scope is Individual. When it is false, the scope is WholeVoyage, using
                // the Voyage and CmpId from Refresh.
                if (IsDisbChecked)
                {
                    _request.voyageCode = SelectedItemDisbInv.Entity.GltVoyage;
                    _request.cmpID = SelectedItemDisbInv.Entity.CmpId;
                    _request.disbPostEnum = DisbPostInvVoyageEnums.Individual;                
                }
                else
                {
                    _request.voyageCode = Voyage;
                    _request.cmpID = CmpId;
                    _request.disbPostEnum = DisbPostInvVoyageEnums.WholeVoyage;
                }
                PostDisbInv(_request);
            }

        }
        #endregion
    }
}
