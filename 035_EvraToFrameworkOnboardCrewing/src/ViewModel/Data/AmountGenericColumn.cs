/*
 * Describes one amount column of a grid as a bindable object that holds header, group, footer,
 * style and read-only settings plus the amount value itself. Each property raises change
 * notification through Set. Only the Amount setter has extra logic: it marks the column dirty on
 * changes after the first, and it calls AmountValueChanged on every real change so an owner can
 * react. Cleanup drops that callback before the base cleanup runs.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AmountGenericColumn : GenericColumn
    {
        private string _groupHeaderTemplate;
        public string GroupHeaderTemplate
        {
            get
            {
                return _groupHeaderTemplate;
            }
            set
            {
                Set(() => GroupHeaderTemplate, ref _groupHeaderTemplate, value);
            }
        }
        /// <summary>
        /// False until Amount first changes, and it decides whether an amount change counts as an
        /// edit.
        /// </summary>
        private bool _isInitialised = false;
        public bool IsInitialised
        {
            get
            {
                return _isInitialised;
            }
            set
            {
                Set(() => IsInitialised, ref _isInitialised, value);
            }
        }
        private string _headerId;
        public string HeaderId
        {
            get
            {
                return _headerId;
            }
            set
            {
                Set(() => HeaderId, ref _headerId, value);
            }
        }
        private string _isCellMergingEnabled;
        public string IsCellMergingEnabled
        {
            get
            {
                return _isCellMergingEnabled;
            }
            set
            {
                Set(() => IsCellMergingEnabled, ref _isCellMergingEnabled, value);
            }
        }

        private bool _readOnlyFlag;
        public bool ReadOnlyFlag
        {
            get { return _readOnlyFlag; }
            set
            {
                Set(() => ReadOnlyFlag, ref _readOnlyFlag, value);
            }
        }

        private string _cellStyle;
        public string CellStyle
        {
            get
            {
                return _cellStyle;
            }
            set
            {
                Set(() => CellStyle, ref _cellStyle, value);
            }
        }

        /// <summary>
        /// Called on every real Amount change, including the first one that only loads the value.
        /// </summary>
        public Action AmountValueChanged;
        private decimal? _amount;
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                // Set returns false when the value is unchanged, so assigning the same amount does
                // nothing. Trace: starting from null, setting 10 fires the callback but does not
                // mark dirty, because IsInitialised is still false. Setting 12 after that marks
                // dirty and fires the callback again.
                if (Set(() => Amount, ref _amount, value))
                {
                    if (IsInitialised)
                        this.AddIsDirty();
                    if (AmountValueChanged != null)
                        AmountValueChanged();
                    // This writes the field, not the property, so IsInitialised raises no change
                    // notification here. Presetting IsInitialised to true makes even the first
                    // change dirty.
                    _isInitialised = true;
                }
            }
        }
        private string _columnGroupName;
        public string ColumnGroupName
        {
            get
            {
                return _columnGroupName;
            }
            set
            {
                Set(() => ColumnGroupName, ref _columnGroupName, value);
            }
        }
        private string _isReadOnlyBinding;
        public string IsReadOnlyBinding
        {
            get
            {
                return _isReadOnlyBinding;
            }
            set
            {
                Set(() => IsReadOnlyBinding, ref _isReadOnlyBinding, value);
            }
        }

        private bool? _isFixed;
        public bool? IsFixed
        {
            get { return _isFixed; }
            set { Set(() => IsFixed, ref _isFixed, value); }
        }

        private string _style;
        public string Style
        {
            get { return _style; }
            set { Set(() => Style, ref _style, value); }
        }

        private string _obaId;
        public string ObaId
        {
            get { return _obaId; }
            set { Set(() => ObaId, ref _obaId, value); }
        }

        private string _footerStyle;
        public string FooterStyle { get { return _footerStyle; } set { Set(() => FooterStyle, ref _footerStyle, value); } }

        private string _footerValue;
        public string FooterValue { get { return _footerValue; } set { Set(() => FooterValue, ref _footerValue, value); } }

        private string _groupHeaderStyle;
        public string GroupHeaderStyle { get { return _groupHeaderStyle; } set { Set(() => GroupHeaderStyle, ref _groupHeaderStyle, value); } }

        public AmountGenericColumn(INavigationContext context) : base(context)
        {

        }


        public override void Cleanup()
        {
            // Clearing the callback stops it from being called by later Amount changes.
            if (AmountValueChanged != null)
                AmountValueChanged = null;
            base.Cleanup();
        }

    }
}
