/*
 * Sets the screen title from the "IsAddSingleTax" navigation flag and rebuilds a fixed tax type
 * list on each Refresh. Cleanup releases the tax code collection and the type list.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class AddSingleTaxCodeViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private SpecialisedObservableCollection<TaxCodesEntity> _multiTypeTaxCodeList;
        private bool _isAddSingleTax;
        private List<Lookup> _taxTypeList;
        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<TaxCodesEntity> MultiTypeTaxCodeList
        {
            get { return _multiTypeTaxCodeList; }
            set
            {
                Set(() => MultiTypeTaxCodeList, ref _multiTypeTaxCodeList, value);
            }
        }

        public bool IsAddSingleTax
        {
            get { return _isAddSingleTax; }
            set
            {
                Set(() => IsAddSingleTax, ref _isAddSingleTax, value);
            }
        }

        public List<Lookup> TaxTypeList
        {
            get { return _taxTypeList; }
            set
            {
                Set(() => TaxTypeList, ref _taxTypeList, value);
            }
        }

        #endregion

        #region Constructor

        public AddSingleTaxCodeViewModel() : base("Add Single Tax", "Add Single Tax")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// With a null parameter IsAddSingleTax keeps its earlier value, which is false on first
        /// use, so the title becomes "Add Multi Tax".
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                IsAddSingleTax = (bool)parameterDictionary["IsAddSingleTax"];
            }

            if (IsAddSingleTax)
            {
                Title = "Add Single Tax";
            }
            else
            {
                Title = "Add Multi Tax";
            }

            // The list is replaced on every refresh and holds three lookups with only Description
            // set, in the order GST, QST, Standard Sale.
            TaxTypeList = new List<Lookup>();
            TaxTypeList.Add(new Lookup { Description = "GST" });
            TaxTypeList.Add(new Lookup { Description = "QST" });
            TaxTypeList.Add(new Lookup { Description = "Standard Sale" });
        }

        /// <summary>
        /// The collection gets its own Cleanup before being dropped; the lookup list is only
        /// cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (MultiTypeTaxCodeList != null)
            {
                MultiTypeTaxCodeList.Cleanup();
                MultiTypeTaxCodeList = null;
            }
            if (TaxTypeList != null)
            {
                TaxTypeList.Clear();
                TaxTypeList = null;
            }
            base.Cleanup();
        }

        #endregion Overrides
    }
}
