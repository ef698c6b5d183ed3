/*
 * Holds the state for a "Post and Update Disb" dialog that posts a single disbursement invoice
 * row. Refresh copies the company, voucher, posting date, selected row, voyage, company id and
 * callback out of a caller-built dictionary. SaveCommand invokes PostInv, which turns that state
 * into a DisbPostInvRequest and hands it to the callback. PostInv assumes Refresh has already
 * supplied a selected row and a callback.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PostAndUpdateDisbDialogViewModel : BaseNavigationViewModel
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
        /// The delegate that performs the post. It is set only by Refresh and called only from
        /// PostInv.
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
        /// The command is built lazily a single time. CanPostInv always answers true, so the button
        /// is never disabled by this check.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand??(_saveCommand = new RelayCommand(PostInv, CanPostInv)); }
        }
        #endregion
        #region ContructorAndDestructor
        /// <summary>
        /// The base receives the two caption strings and the icon key. Fields stay at their
        /// defaults until Refresh.
        /// </summary>
        public PostAndUpdateDisbDialogViewModel()
            : base("Post and Update Disb",
                   "Post and Update Disb",
                  new ResourceIcon("AccountsPayableGeometry"))
        {
            
        }

        /// <summary>
        /// All seven keys are indexed directly. An absent key raises KeyNotFoundException, and a
        /// mistyped value raises InvalidCastException. A non-null parameter of another type skips
        /// assignment, and base.Refresh is still called.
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
                    // This key contains a space. The unboxing cast fails unless the stored value
                    // is exactly a DateTime.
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
            // Company, voucher and date come from Refresh. The GLT id list holds just the selected
            // row's id, and a null row or Entity throws here.
            var _request = new DisbPostInvRequest
            {
                AccountingCompanyId = CoyID,
                voucherId = Voucher,
                postingDate = PostDate,
                gltID = new List<string> { SelectedItemDisbInv.Entity.GltId }
            };
            // Nothing is posted unless the row's comparator colour equals KPI.Green. Otherwise the
            // request is discarded without notice.
            if (SelectedItemDisbInv.ComparatorWarningTypeColor == Framework.Common.Model.KPI.Green)
            {
                // A checked box posts Individual, using the row entity's own voyage and company.
                // An unchecked box posts WholeVoyage, using the dialog-level Voyage and CmpId.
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
                // A missing callback raises NullReferenceException here.
                PostDisbInv(_request);
            }

        }
        #endregion
    }
}
