/*
 * A dialog view model that edits one report-definition line held in an FNREPDEFMCHARTDETViewModel
 * passed in by the caller. Refresh reads a dictionary parameter, copies the line's stored codes
 * and values into enum-typed and plain properties, sets the visibility flags, clears the dirty
 * flag and registers validation rules. Each editable setter marks the model dirty on a real
 * change. SaveAccountLineDetails validates, writes the properties back onto that same line object,
 * converting enums back to key strings, hands it to the optional callback and closes. Refresh must
 * have received a parameter before saving, since it supplies both SelectedAccountDetail and the
 * rules.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Action = System.Action;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    public class AddMasterRepDefLineDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the optional "Action" key in Refresh and invoked with the edited
        /// line on a valid save; it stays null when the key is absent.
        /// </summary>
        private Action<object> _myAction;
        private int? _level;
        private string _fromAccountCode;
        private string _toAccountCode;
        private string _description;
        private FNREPDEFMCHARTDETViewModel _selectedAccountDetail;
        private bool _showControlAddEditTotal;
        private bool _isForAddTotal;
        private bool _isAddLevelVisible;
        private bool _isAddLevel;
        private ReportDefinitionColumns _selectedColumnValue;
        private ReportDefinitionColumns _selectedDetailLineBefore;
        private ReportDefinitionColumns _selectedDetailLineAfter;
        private ReportDefinitionColumns _selectedYTDProfitColumn;
        private ReportDefinitionCreditDebit _selectedBalanceType;
        private bool _ytdProfit;
        private bool _isYtdProfitVisible;
        private ReportDefinitionColumns _selectedDoubleineAfter;
        private byte? _spaceBefore;
        private byte? _spaceAfter;
        private byte _pageBefore;
        private byte _pageAfter;

        public int? Level
        {
            get { return _level; }
            set
            {
                // Set returns true only when the value actually changed, after raising the change
                // notification; only then is the dirty flag raised, once. The other editable
                // properties below follow the same pattern.
                if (Set(() => Level, ref _level, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public string FromAccountCode
        {
            get { return _fromAccountCode; }
            set
            {
                if (Set(() => FromAccountCode, ref _fromAccountCode, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public string ToAccountCode
        {
            get { return _toAccountCode; }
            set
            {
                if (Set(() => ToAccountCode, ref _toAccountCode, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public string AccountDescription
        {
            get { return _description; }
            set
            {
                if (Set(() => AccountDescription, ref _description, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// The line being edited. Save writes into this object in place, and the callback receives
        /// the same instance. Setting it does not mark the model dirty.
        /// </summary>
        public FNREPDEFMCHARTDETViewModel SelectedAccountDetail
        {
            get { return _selectedAccountDetail; }
            set { Set(() => SelectedAccountDetail, ref _selectedAccountDetail, value); }
        }

        /// <summary>
        /// True in add-total mode or when the loaded line's type is "T". It also makes Level
        /// mandatory and positive in validation.
        /// </summary>
        public bool ShowControlAddEditTotal
        {
            get { return _showControlAddEditTotal; }
            set { Set(() => ShowControlAddEditTotal, ref _showControlAddEditTotal, value); }
        }

        public bool IsForAddTotal
        {
            get { return _isForAddTotal; }
            set { Set(() => IsForAddTotal, ref _isForAddTotal, value); }
        }

        /// <summary>
        /// Computed in Refresh. When true, validation restricts Level to 1, 2 or 3.
        /// </summary>
        public bool IsAddLevelVisible
        {
            get { return _isAddLevelVisible; }
            set { Set(() => IsAddLevelVisible, ref _isAddLevelVisible, value); }
        }

        public bool IsAddLevel
        {
            get { return _isAddLevel; }
            set { Set(() => IsAddLevel, ref _isAddLevel, value); }
        }

        /// <summary>
        /// Built anew by EnumsHelper on every read; it is the item source for all the
        /// ReportDefinitionColumns selections.
        /// </summary>
        public IEnumerable<KeyValuePair<ReportDefinitionColumns, string>> Columns => 
            EnumsHelper.GetEnumDataSource<ReportDefinitionColumns>();

        public ReportDefinitionColumns SelectedColumnValue
        {
            get { return _selectedColumnValue; }
            set
            {
                if (Set(() => SelectedColumnValue, ref _selectedColumnValue, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public ReportDefinitionColumns SelectedDetailLineBefore
        {
            get { return _selectedDetailLineBefore; }
            set
            {
                if (Set(() => SelectedDetailLineBefore, ref _selectedDetailLineBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public ReportDefinitionColumns SelectedDetailLineAfter
        {
            get { return _selectedDetailLineAfter; }
            set
            {
                if (Set(() => SelectedDetailLineAfter, ref _selectedDetailLineAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public ReportDefinitionColumns SelectedYTDProfitColumn
        {
            get { return _selectedYTDProfitColumn; }
            set
            {
                if (Set(() => SelectedYTDProfitColumn, ref _selectedYTDProfitColumn, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }


        public IEnumerable<KeyValuePair<ReportDefinitionCreditDebit, string>> Balances =>
          EnumsHelper.GetEnumDataSource<ReportDefinitionCreditDebit>();

        public ReportDefinitionCreditDebit SelectedBalanceType
        {
            get { return _selectedBalanceType; }
            set
            {
                if (Set(() => SelectedBalanceType, ref _selectedBalanceType, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public bool YtdProfit
        {
            get { return _ytdProfit; }
            set
            {
                if (Set(() => YtdProfit, ref _ytdProfit, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
                // This runs outside the Set check, so assigning false always forces the YTD profit
                // column to None, even when YtdProfit was already false.
                if (!value)
                {
                    SelectedYTDProfitColumn = ReportDefinitionColumns.None;
                }
            }
        }


        public bool IsYtdProfitVisible
        {
            get { return _isYtdProfitVisible; }
            set { Set(() => IsYtdProfitVisible, ref _isYtdProfitVisible, value); }
        }

        public ReportDefinitionColumns SelectedDetailDoubleAfter
        {
            get { return _selectedDoubleineAfter; }
            set
            {
                if (Set(() => SelectedDetailDoubleAfter, ref _selectedDoubleineAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public byte? SpaceBefore
        {
            get { return _spaceBefore; }
            set
            {
                if (Set(() => SpaceBefore, ref _spaceBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public byte? SpaceAfter
        {
            get { return _spaceAfter; }
            set
            {
                if (Set(() => SpaceAfter, ref _spaceAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public byte PageBefore
        {
            get { return _pageBefore; }
            set
            {
                if (Set(() => PageBefore, ref _pageBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        public byte PageAfter
        {
            get { return _pageAfter; }
            set
            {
                if (Set(() => PageAfter, ref _pageAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        private RelayCommand _saveAccountLineDetailsCommand;
        /// <summary>
        /// Created lazily on first access. Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand SaveAccountLineDetailsCommand =>
            _saveAccountLineDetailsCommand ?? (_saveAccountLineDetailsCommand = new RelayCommand(SaveAccountLineDetails));

        #region Constructors
        /// <summary>
        /// Both "Edit " strings go to the base. Refresh replaces Title and Description with "Add
        /// Total" only in add-total mode.
        /// </summary>
        public AddMasterRepDefLineDialogViewModel() : base("Edit ", "Edit ", (BaseIconViewModel)null)
        {
        }
        #endregion

        #region private methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; in which the keys SelectedAccountDetail,
        /// IsAddTotal, IsAddLevel and SelectedReportDefinitionType are all read directly, so each
        /// must be present. IsAddTotal and IsAddLevel must hold bools. "Action" is optional. A null
        /// parameter leaves every property and rule untouched.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dictColl = parameter as Dictionary<string, object>;
                SelectedAccountDetail = dictColl["SelectedAccountDetail"] as FNREPDEFMCHARTDETViewModel;
                // Add-level mode is off whenever add-total mode is on. For example,
                // IsAddTotal=true with IsAddLevel=true gives false, while IsAddTotal=false with
                // IsAddLevel=true gives true.
                IsAddLevel = !(bool)dictColl["IsAddTotal"] && (bool)dictColl["IsAddLevel"];
                IsForAddTotal = (bool)dictColl["IsAddTotal"];

                if (dictColl.ContainsKey("Action"))
                {
                    _myAction = dictColl["Action"] as Action<object>;
                }

                // When this value is null, IsYtdProfitVisible keeps whatever value it had before.
                if (dictColl["SelectedReportDefinitionType"] != null)
                {
                    var type = dictColl["SelectedReportDefinitionType"].ToString();

                    // The comparison is on the value's ToString text, so only something that
                    // prints as exactly "3" shows the YTD profit controls.
                    IsYtdProfitVisible = (type == "3");
                }

                if (IsForAddTotal)
                {
                    Title = "Add Total";
                    Description = "Add Total";
                }

                // With no line supplied, the edit properties keep their previous values and the
                // dirty flag is not cleared, but the validation rules are still registered.
                if (SelectedAccountDetail != null)
                {
                    // For example, a summary account in add-level mode is visible, and so is a "D"
                    // line at level 2. A non-summary "D" line at level 0 outside add-level mode is
                    // hidden.
                    IsAddLevelVisible = (SelectedAccountDetail.IsSummaryAccount && IsAddLevel) || (SelectedAccountDetail.RmdLevel > 0 && SelectedAccountDetail.RmdLineType == "D");
                    ShowControlAddEditTotal = IsForAddTotal || (SelectedAccountDetail.RmdLineType == "T");

                    // The stored key string goes through GetEnumItemFromKeyValue, and its result
                    // is handed to Enum.Parse, which throws if that text names no member. A blank
                    // stored code leaves the property at its prior value. The five conversions
                    // below work the same way.
                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdCol))
                        SelectedColumnValue = (ReportDefinitionColumns)Enum.Parse
                            (typeof(ReportDefinitionColumns),
                             EnumsHelper.GetEnumItemFromKeyValue
                             (typeof(ReportDefinitionColumns), SelectedAccountDetail.RmdCol));

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdLineBefore))
                        SelectedDetailLineBefore = (ReportDefinitionColumns)Enum.Parse
                             (typeof(ReportDefinitionColumns),
                              EnumsHelper.GetEnumItemFromKeyValue
                              (typeof(ReportDefinitionColumns), SelectedAccountDetail.RmdLineBefore));

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdLineAfter))
                        SelectedDetailLineAfter = (ReportDefinitionColumns)Enum.Parse
                             (typeof(ReportDefinitionColumns),
                              EnumsHelper.GetEnumItemFromKeyValue
                              (typeof(ReportDefinitionColumns), SelectedAccountDetail.RmdLineAfter));

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdYtdprofitCol))
                        SelectedYTDProfitColumn = (ReportDefinitionColumns)Enum.Parse
                             (typeof(ReportDefinitionColumns),
                              EnumsHelper.GetEnumItemFromKeyValue
                              (typeof(ReportDefinitionColumns), SelectedAccountDetail.RmdYtdprofitCol));

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdDrcr))
                        SelectedBalanceType = (ReportDefinitionCreditDebit)Enum.Parse
                                (typeof(ReportDefinitionCreditDebit),
                                 EnumsHelper.GetEnumItemFromKeyValue
                                 (typeof(ReportDefinitionCreditDebit), SelectedAccountDetail.RmdDrcr));

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.RmdDlineAfter))
                        SelectedDetailDoubleAfter = (ReportDefinitionColumns)Enum.Parse
                             (typeof(ReportDefinitionColumns),
                              EnumsHelper.GetEnumItemFromKeyValue
                              (typeof(ReportDefinitionColumns), SelectedAccountDetail.RmdDlineAfter));

                    // Each of these setters may raise the dirty flag, which is why RemoveIsDirty
                    // follows them.
                    FromAccountCode = SelectedAccountDetail.AccId;
                    AccountDescription = SelectedAccountDetail.RmdDesc;
                    ToAccountCode = SelectedAccountDetail.RmdRepAccNo;
                    Level = SelectedAccountDetail.RmdLevel;
                    SpaceBefore = SelectedAccountDetail.RmdSpaceBefore;
                    SpaceAfter = SelectedAccountDetail.RmdSpaceAfter;
                    PageBefore = SelectedAccountDetail.RmdPageBefore;
                    PageAfter = SelectedAccountDetail.RmdPageAfter;
                    // Only a stored value of 1 counts as true. Because this assignment runs after
                    // SelectedYTDProfitColumn was loaded, a line with a stored column but a flag
                    // other than 1 ends up with the column reset to None.
                    YtdProfit = SelectedAccountDetail.RmdYtdprofit == 1;
                    // Clears the dirty state raised by loading, so a freshly opened line counts as
                    // unchanged until the user edits it.
                    RemoveIsDirty();
                }

                AddValidationRules();
            }
        }

        /// <summary>
        /// Removes any rule already registered for these four properties before adding new ones, so
        /// repeated Refresh calls leave a single rule per property.
        /// </summary>
        private void AddValidationRules()
        {
            if (ValidationRules.ContainsKey(GetPropertyName(() => FromAccountCode)))
                RemovePropertyValidation(() => FromAccountCode);
            if (ValidationRules.ContainsKey(GetPropertyName(() => ToAccountCode)))
                RemovePropertyValidation(() => ToAccountCode);
            if (ValidationRules.ContainsKey(GetPropertyName(() => AccountDescription)))
                RemovePropertyValidation(() => AccountDescription);
            if (ValidationRules.ContainsKey(GetPropertyName(() => Level)))
                RemovePropertyValidation(() => Level);

            // The rule reads SelectedAccountDetail each time it is evaluated, so that line must be
            // set when validating. Lines of type "T" are exempt, which is how total lines skip the
            // account range.
            AddPropertyValidation(() => FromAccountCode, () =>
            {
                if ((string.IsNullOrEmpty(FromAccountCode) || string.IsNullOrWhiteSpace(FromAccountCode)) &&
                    SelectedAccountDetail.RmdLineType != "T")
                {
                    return "From Account code is mandatory.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => AccountDescription, () =>
            {
                // IsNullOrWhiteSpace already covers the null and empty cases tested by
                // IsNullOrEmpty. The description is required for every line type.
                if (string.IsNullOrEmpty(AccountDescription) || string.IsNullOrWhiteSpace(AccountDescription))
                {
                    return "Account Description is mandatory.";
                }
                return string.Empty;
            });

            // Same rule as for FromAccountCode: required unless the line type is "T".
            AddPropertyValidation(() => ToAccountCode, () =>
            {
                if ((string.IsNullOrEmpty(ToAccountCode) || string.IsNullOrWhiteSpace(ToAccountCode)) &&
                 SelectedAccountDetail.RmdLineType != "T")
                {
                    return "To Account code is mandatory.";
                }
                return string.Empty;
            });

            // Level is checked only when either flag is set; otherwise any value, including null,
            // passes. For example, with IsAddLevelVisible and Level 4, the rule returns "must be
            // 1,2 or 3". On a total-only line, Level 5 passes and Level 0 returns "greater than
            // 0". When both flags are set and Level is 0, the add-level message wins because it is
            // checked first.
            AddPropertyValidation(() => Level, () =>
            {
                if (IsAddLevelVisible || ShowControlAddEditTotal)
                {
                    if (!Level.HasValue)
                    {
                        return "Level is mandatory.";
                    }
                    if ((Level <= 0 || Level > 3) && IsAddLevelVisible)
                    {
                        return "Level must be 1,2 or 3.";
                    }
                    if (Level <= 0 && ShowControlAddEditTotal)
                    {
                        return "Level should be greater than 0.";
                    }
                }
                return string.Empty;
            });
        }

        /// <summary>
        /// When validation fails, nothing is written back and the dialog stays open.
        /// </summary>
        private void SaveAccountLineDetails()
        {
            Validate();
            if (IsValid)
            {
                // The balance type is converted through its EnumValueDataAttribute metadata
                // KeyValue, while the column selections below use GetKeyValue. These are the
                // reverse of the key-to-enum conversions done in Refresh.
                SelectedAccountDetail.RmdDrcr =
                    EnumsHelper
                    .GetEnumMetadata<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations.ReportDefinitionCreditDebit,
                     EvraTo.DataServices.Shared.DataAttributes.EnumValueDataAttribute>(SelectedBalanceType).KeyValue;

                SelectedAccountDetail.RmdLineAfter =
                    EnumsHelper
                    .GetKeyValue<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations.ReportDefinitionColumns>(SelectedDetailLineAfter);

                SelectedAccountDetail.RmdLineBefore =
                        EnumsHelper
                        .GetKeyValue<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations.ReportDefinitionColumns>(SelectedDetailLineBefore);
                
                SelectedAccountDetail.RmdDlineAfter = EnumsHelper
                      .GetKeyValue<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations
                      .ReportDefinitionColumns>(SelectedDetailDoubleAfter);

                SelectedAccountDetail.RmdCol =
                    EnumsHelper
                    .GetKeyValue<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations.ReportDefinitionColumns>(SelectedColumnValue);

                // Writes 1 or 0, matching the == 1 test Refresh uses to read the flag back.
                SelectedAccountDetail.RmdYtdprofit = YtdProfit ? byte.Parse("1") : byte.Parse("0");
                // Written even when YtdProfit is false; in that case the YtdProfit setter has
                // already forced the column to None.
                SelectedAccountDetail.RmdYtdprofitCol =
                    EnumsHelper
                    .GetKeyValue<EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations.ReportDefinitionColumns>(SelectedYTDProfitColumn);

                SelectedAccountDetail.RmdSpaceBefore = SpaceBefore;
                SelectedAccountDetail.RmdSpaceAfter = SpaceAfter;
                SelectedAccountDetail.RmdPageBefore = PageBefore;
                SelectedAccountDetail.RmdPageAfter = PageAfter;

                // The line is updated before the callback runs, so the caller sees the changes
                // even without a callback, because it holds the same object.
                SelectedAccountDetail.AccId = FromAccountCode;
                SelectedAccountDetail.RmdDesc = AccountDescription;
                SelectedAccountDetail.RmdRepAccNo = ToAccountCode;
                SelectedAccountDetail.RmdLevel = Level;

                // Skipped when Refresh found no "Action" key.
                if (_myAction != null)
                {
                    _myAction(SelectedAccountDetail);
                }

                // Clears the dirty flag before Close, after the edits have been stored on the
                // line.
                RemoveIsDirty();

                Close();
            }
        }

        /// <summary>
        /// Drops the cached command and calls Cleanup on the edited line object, which is the same
        /// instance the caller supplied, before running the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveAccountLineDetailsCommand = null;

            if (_selectedAccountDetail != null)
                SelectedAccountDetail.Cleanup();

            base.Cleanup();
        }
        #endregion
    }
}
