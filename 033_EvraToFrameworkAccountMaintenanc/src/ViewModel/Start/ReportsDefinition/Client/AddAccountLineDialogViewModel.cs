/*
 * Backs a dialog for editing one line of a general ledger report definition, such as an account
 * range, a total or a level. Refresh reads a dictionary of parameters and copies the selected
 * detail's values into bindable properties. It then clears the dirty flag and registers validation
 * rules. The save command validates those properties and writes them back onto the same detail
 * object. It then passes that object to the callback from the parameters and closes the dialog.
 * Refresh must have loaded a detail before saving, because the validation rules and the save both
 * read SelectedAccountDetail.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.DataAttributes;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Nearly every editable property marks the dialog dirty on a real change. Enum selections are
    /// held as enum values and turned back into stored key strings only on save.
    /// </summary>
    public class AddAccountLineDialogViewModel : BaseNavigationViewModel
    {
        #region private Members

        private int? _level;
        private string _fromAccountCode;
        private string _toAccountCode;
        private string _description;
        /// <summary>
        /// Callback taken from the "Action" parameter in Refresh; the save passes it the updated
        /// detail and skips it when it is null.
        /// </summary>
        private Action<object> _myAction;
        /// <summary>
        /// The detail line being edited; Refresh fills the dialog from it and the save writes the
        /// edited values straight back into this same instance.
        /// </summary>
        private GeneralLedgerReportDefinitionDetailViewModel _selectedAccountDetail;
        private bool _showControlAddEditTotal;
        private bool _isForAddTotal;
        private bool _isAddLevelVisible;
        private bool _isAddLevel;
        private bool _auxAnalysis;
        private string _auxFrom;
        private string _auxTo;
        private ReportDefinitionColumns _selectedColumnValue;
        private ReportDefinitionColumns _selectedDetailLineBefore;
        private ReportDefinitionColumns _selectedDetailLineAfter;
        /// <summary>
        /// Backing field for SelectedDetailDoubleAfter.
        /// </summary>
        private ReportDefinitionColumns _selectedDoubleineAfter;
        private ReportDefinitionColumns _selectedYTDProfitColumn;
        private ReportDefinitionCreditDebit _selectedBalanceType;
        private bool _ytdProfit;
        private bool _isYtdProfitVisible;
        private ReportDefinitionAuxiliaryType _selectedAuxiliaryType;
        /// <summary>
        /// Line spacing is nullable so an empty value stays null through load and save, while page
        /// breaks are plain bytes that default to 0.
        /// </summary>
        private byte? _lineSpacingBefore;
        private byte? _lineSpacingAfter;
        private byte _pageBreakBefore;
        private byte _pageBreakAfter;
        /// <summary>
        /// Created on first access by SaveAccountLineDetailsCommand and set back to null by
        /// Cleanup.
        /// </summary>
        private RelayCommand _saveAccountLineDetailsCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Level.
        /// </summary>
        public int? Level
        {
            get
            {
                return _level;
            }

            set
            {
                // AddIsDirty runs only when Set reports that the value really changed and the flag
                // is not already set; Refresh clears the flag after loading, so loading values
                // alone leaves the dialog clean.
                if (Set(() => Level, ref _level, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the FromAccountCode.
        /// </summary>
        public string FromAccountCode
        {
            get
            {
                return _fromAccountCode;
            }

            set
            {
                if (Set(() => FromAccountCode, ref _fromAccountCode, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ToAccountCode.
        /// </summary>
        public string ToAccountCode
        {
            get
            {
                return _toAccountCode;
            }

            set
            {
                if (Set(() => ToAccountCode, ref _toAccountCode, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the AccountDescription.
        /// </summary>
        public string AccountDescription
        {
            get
            {
                return _description;
            }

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
        /// Gets or sets the SelectedAccountDetail.
        /// </summary>
        public GeneralLedgerReportDefinitionDetailViewModel SelectedAccountDetail
        {
            get
            {
                return _selectedAccountDetail;
            }

            set
            {
                // Replacing the edited detail does not mark the dialog dirty; only edits to the
                // copied values do.
                Set(() => SelectedAccountDetail, ref _selectedAccountDetail, value);

            }
        }

        /// <summary>
        /// Gets or sets the ShowControlAddEditTotal.
        /// </summary>
        public bool ShowControlAddEditTotal
        {
            get
            {
                return _showControlAddEditTotal;
            }

            set
            {
                // Controls which parts of the dialog are shown; like the other visibility flags it
                // never touches the dirty state.
                Set(() => ShowControlAddEditTotal, ref _showControlAddEditTotal, value);

            }
        }

        /// <summary>
        /// Gets or sets the IsForAddTotal.
        /// </summary>
        public bool IsForAddTotal
        {
            get
            {
                return _isForAddTotal;
            }

            set
            {
                Set(() => IsForAddTotal, ref _isForAddTotal, value);

            }
        }

        /// <summary>
        /// Gets or sets the IsAddLevelVisible.
        /// </summary>
        public bool IsAddLevelVisible
        {
            get
            {
                return _isAddLevelVisible;
            }

            set
            {
                Set(() => IsAddLevelVisible, ref _isAddLevelVisible, value);

            }
        }

        /// <summary>
        /// Gets or sets the IsAddLevel.
        /// </summary>
        public bool IsAddLevel
        {
            get
            {
                return _isAddLevel;
            }

            set
            {
                // Refresh sets this only when the caller asked for a level and not for a total.
                Set(() => IsAddLevel, ref _isAddLevel, value);

            }
        }

        /// <summary>
        /// Gets or sets the AuxAnalysis.
        /// </summary>
        public bool AuxAnalysis
        {
            get
            {
                return _auxAnalysis;
            }

            set
            {
                if (Set(() => AuxAnalysis, ref _auxAnalysis, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
                // This reset runs on every false assignment, even when Set saw no change. It puts
                // the auxiliary type back to None, and when a detail is loaded it also clears
                // AuxFrom and AuxTo. Those setters can in turn mark the dialog dirty.
                if (!value)
                {
                    SelectedAuxiliaryType = ReportDefinitionAuxiliaryType.None;
                    if (SelectedAccountDetail != null)
                    {
                        AuxFrom = null;
                        AuxTo = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the AuxFrom.
        /// </summary>
        public string AuxFrom
        {
            get
            {
                return _auxFrom;
            }

            set
            {
                if (Set(() => AuxFrom, ref _auxFrom, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the AuxTo.
        /// </summary>
        public string AuxTo
        {
            get
            {
                return _auxTo;
            }

            set
            {
                if (Set(() => AuxTo, ref _auxTo, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets the Columns.
        /// </summary>
        public IEnumerable<KeyValuePair<ReportDefinitionColumns, string>> Columns => EnumsHelper.GetEnumDataSource<ReportDefinitionColumns>();

        /// <summary>
        /// Gets or sets the SelectedColumnValue.
        /// </summary>
        public ReportDefinitionColumns SelectedColumnValue
        {
            get
            {
                return _selectedColumnValue;
            }

            set
            {
                if (Set(() => SelectedColumnValue, ref _selectedColumnValue, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDetailLineBefore.
        /// </summary>
        public ReportDefinitionColumns SelectedDetailLineBefore
        {
            get
            {
                return _selectedDetailLineBefore;
            }

            set
            {
                if (Set(() => SelectedDetailLineBefore, ref _selectedDetailLineBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDetailLineAfter.
        /// </summary>
        public ReportDefinitionColumns SelectedDetailLineAfter
        {
            get
            {
                return _selectedDetailLineAfter;
            }

            set
            {
                if (Set(() => SelectedDetailLineAfter, ref _selectedDetailLineAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDetailDoubleAfter.
        /// </summary>
        public ReportDefinitionColumns SelectedDetailDoubleAfter
        {
            get
            {
                return _selectedDoubleineAfter;
            }

            set
            {
                // Writes through the field _selectedDoubleineAfter, which is the backing store for
                // this property.
                if (Set(() => SelectedDetailDoubleAfter, ref _selectedDoubleineAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedYTDProfitColumn.
        /// </summary>
        public ReportDefinitionColumns SelectedYTDProfitColumn
        {
            get
            {
                return _selectedYTDProfitColumn;
            }

            set
            {
                if (Set(() => SelectedYTDProfitColumn, ref _selectedYTDProfitColumn, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets the Balances.
        /// </summary>
        public IEnumerable<KeyValuePair<ReportDefinitionCreditDebit, string>> Balances => EnumsHelper.GetEnumDataSource<ReportDefinitionCreditDebit>();

        /// <summary>
        /// Gets or sets the SelectedBalanceType.
        /// </summary>
        public ReportDefinitionCreditDebit SelectedBalanceType
        {
            get
            {
                return _selectedBalanceType;
            }

            set
            {
                if (Set(() => SelectedBalanceType, ref _selectedBalanceType, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the YtdProfit.
        /// </summary>
        public bool YtdProfit
        {
            get
            {
                return _ytdProfit;
            }

            set
            {
                if (Set(() => YtdProfit, ref _ytdProfit, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
                // Turning YTD profit off always resets its column to None, so a saved line never
                // keeps a column for a switched-off option.
                if (!value)
                {
                    this.SelectedYTDProfitColumn = ReportDefinitionColumns.None;
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsYtdProfitVisible.
        /// </summary>
        public bool IsYtdProfitVisible
        {
            get
            {
                return _isYtdProfitVisible;
            }

            set
            {
                // Although this is a visibility flag it marks the dialog dirty; Refresh sets it
                // before calling RemoveIsDirty, so on load that mark is cleared again.
                if (Set(() => IsYtdProfitVisible, ref _isYtdProfitVisible, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets the AuxiliaryTypes.
        /// </summary>
        public IEnumerable<KeyValuePair<ReportDefinitionAuxiliaryType, string>> AuxiliaryTypes => EnumsHelper.GetEnumDataSource<ReportDefinitionAuxiliaryType>();

        /// <summary>
        /// Gets or sets the SelectedAuxiliaryType.
        /// </summary>
        public ReportDefinitionAuxiliaryType SelectedAuxiliaryType
        {
            get
            {
                return this._selectedAuxiliaryType;
            }

            set
            {
                if (Set(() => SelectedAuxiliaryType, ref _selectedAuxiliaryType, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the LineSpacingBefore.
        /// </summary>
        public byte? LineSpacingBefore
        {
            get
            {
                return _lineSpacingBefore;
            }

            set
            {
                // A null here means no spacing value was given, and it is saved back as null.
                if (Set(() => LineSpacingBefore, ref _lineSpacingBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the LineSpacingAfter.
        /// </summary>
        public byte? LineSpacingAfter
        {
            get
            {
                return _lineSpacingAfter;
            }

            set
            {
                if (Set(() => LineSpacingAfter, ref _lineSpacingAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the PageBreakBefore.
        /// </summary>
        public byte PageBreakBefore
        {
            get
            {
                return _pageBreakBefore;
            }

            set
            {
                if (Set(() => PageBreakBefore, ref _pageBreakBefore, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the PageBreakAfter.
        /// </summary>
        public byte PageBreakAfter
        {
            get
            {
                return _pageBreakAfter;
            }

            set
            {
                if (Set(() => PageBreakAfter, ref _pageBreakAfter, value))
                {
                    if (!IsDirty)
                        AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets the SaveAccountLineDetailsCommand.
        /// </summary>
        public RelayCommand SaveAccountLineDetailsCommand
        {
            get
            {
                // Lazily creates the command once; after Cleanup has nulled the field, the next
                // read builds a new one.
                return _saveAccountLineDetailsCommand
                       ?? (_saveAccountLineDetailsCommand = new RelayCommand(SaveAccountLineDetails));
            }
        } 
        #endregion
         
        #region Constructors.

        /// <summary>
        /// Initializes a new instance of the <see cref="AddAccountLineDialogViewModel"/> class.
        /// </summary>
        public AddAccountLineDialogViewModel() : base("Edit ", "Edit ", null)
        {
        }

        #endregion

        /// <summary>
        /// Refreshes the dialog from the given parameters.
        /// </summary>
        /// <param name="parameter">The dialog parameters.</param>
        protected override void Refresh(object parameter)
        {
            // With a null parameter nothing is loaded and no validation rules are registered; only
            // base.Refresh runs.
            if (parameter != null)
            {
                // The dictionary must hold the keys SelectedAccountDetail, IsAddTotal, IsAddLevel,
                // SelectedReportDefinitionType and Action. A missing key makes the indexer throw
                // KeyNotFoundException, and the two flags must be boxed bools for the casts to
                // succeed.
                var parameters = parameter as Dictionary<string, object>;
                this.SelectedAccountDetail = parameters["SelectedAccountDetail"] as GeneralLedgerReportDefinitionDetailViewModel;
                // Adding a total wins over adding a level. For example, IsAddTotal true with
                // IsAddLevel true gives false, and IsAddTotal false with IsAddLevel true gives
                // true.
                this.IsAddLevel = !(bool)parameters["IsAddTotal"] && (bool)parameters["IsAddLevel"];
                this.IsForAddTotal = (bool)parameters["IsAddTotal"];
                // When no report type is passed, IsYtdProfitVisible keeps whatever value it
                // already had.
                if(parameters["SelectedReportDefinitionType"] != null)
                {
                    var isProfitLoss = parameters["SelectedReportDefinitionType"].ToString();
                    // Compares the text form of the value, so both the number 3 and the string "3"
                    // make the YTD profit option visible.
                    this.IsYtdProfitVisible = isProfitLoss != null && isProfitLoss == "3";
                }    
                // The title and description are replaced only in add-total mode; otherwise the
                // values given to the base constructor stay.
                if (IsForAddTotal)
                {
                    Title = "Add Total";
                    Description = "Add Total";
                }
                // A value of another delegate type becomes null through the as cast, and the save
                // then simply calls no callback.
                this._myAction = parameters["Action"] as Action<object>;
                // Without a detail none of the values below are loaded and the dirty flag is not
                // cleared, but validation rules are still registered.
                if (SelectedAccountDetail != null)
                {
                    // Visible either for a summary account when adding a level, or for a "D" line
                    // above level 0. For example, Level 2 with LineType "D" shows it, while Level
                    // 0 with LineType "D" and no summary account hides it.
                    this.IsAddLevelVisible = (SelectedAccountDetail.IsSummaryAccount == true && IsAddLevel == true) || 
                                            (SelectedAccountDetail.Level > 0 && SelectedAccountDetail.LineType == "D");
                    // YtdProfit is set before the YTD column is loaded because a false value
                    // resets the column to None. The stored column, read a few steps later, then
                    // replaces that None when one exists.
                    YtdProfit = SelectedAccountDetail.YtdProfit == 1;
                    // AuxAnalysis is loaded before the auxiliary type and range for the same
                    // reason. Its false branch clears SelectedAuxiliaryType, AuxFrom and AuxTo,
                    // and the stored values assigned afterwards replace them.
                    AuxAnalysis = SelectedAccountDetail.AuxAnalysis == byte.Parse("1");
                    // Total controls are shown when adding a new total or when the edited line
                    // already has line type "T".
                    ShowControlAddEditTotal = IsForAddTotal || SelectedAccountDetail.LineType == "T";
                    // Each stored key string is mapped to an enum member name by
                    // GetEnumItemFromKeyValue and then parsed with Enum.Parse. Blank strings are
                    // skipped and leave the property at its current value. Enum.Parse throws if
                    // the returned name is not a member of the enum.
                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.Column))
                    {
                        this.SelectedColumnValue = (ReportDefinitionColumns)System.Enum.Parse(typeof(ReportDefinitionColumns), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionColumns), SelectedAccountDetail.Column));
                    }
                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.DetailLineBefore))
                    {
                        this.SelectedDetailLineBefore = (ReportDefinitionColumns)System.Enum.Parse(typeof(ReportDefinitionColumns), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionColumns), SelectedAccountDetail.DetailLineBefore));
                    }

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.DetailLineAfter))
                    {
                        this.SelectedDetailLineAfter = (ReportDefinitionColumns)System.Enum.Parse(typeof(ReportDefinitionColumns), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionColumns), SelectedAccountDetail.DetailLineAfter));
                    }

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.DoubleLineAfter))
                    {
                        this.SelectedDetailDoubleAfter = (ReportDefinitionColumns)System.Enum.Parse(typeof(ReportDefinitionColumns), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionColumns), SelectedAccountDetail.DoubleLineAfter));
                    }
                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.YtdProfitColumn))
                    {
                        this.SelectedYTDProfitColumn = (ReportDefinitionColumns)System.Enum.Parse(typeof(ReportDefinitionColumns), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionColumns), SelectedAccountDetail.YtdProfitColumn));
                    }

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.DebitCredit))
                    {
                        this.SelectedBalanceType = (ReportDefinitionCreditDebit)System.Enum.Parse(typeof(ReportDefinitionCreditDebit), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionCreditDebit), SelectedAccountDetail.DebitCredit));
                    }

                    if (!string.IsNullOrWhiteSpace(SelectedAccountDetail.AuxType))
                    {
                        this.SelectedAuxiliaryType = (ReportDefinitionAuxiliaryType)System.Enum.Parse(typeof(ReportDefinitionAuxiliaryType), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionAuxiliaryType), SelectedAccountDetail.AuxType));
                    }
                    // Codes, description, level, auxiliary range, spacing and page breaks are read
                    // from the detail's Entity. The save writes them back through the detail's own
                    // properties, with ToAccountCode mapped to ReportAccountNumber.
                    this.FromAccountCode = SelectedAccountDetail.Entity.AccountId;
                    this.AccountDescription = SelectedAccountDetail.Entity.Description;
                    this.ToAccountCode = SelectedAccountDetail.Entity.ReportAccountNumber;
                    this.Level =SelectedAccountDetail.Entity.Level;
                    this.AuxFrom = SelectedAccountDetail.Entity.AuxFrom;
                    this.AuxTo = SelectedAccountDetail.Entity.AuxTo;

                    this.LineSpacingAfter = SelectedAccountDetail.Entity.SpaceAfter;
                    this.LineSpacingBefore = SelectedAccountDetail.Entity.SpaceBefore;
                    this.PageBreakBefore = SelectedAccountDetail.Entity.PageBefore;
                    this.PageBreakAfter = SelectedAccountDetail.Entity.PageAfter;
                    // Runs after every assignment above, because each changed setter may have
                    // called AddIsDirty; the dialog therefore opens as unmodified.
                    RemoveIsDirty();
                }

                // Registered after loading so the rules can read the newly selected detail when
                // they run.
                AddValidationRules();
            }
            // The base refresh runs last, for both null and non-null parameters.
            base.Refresh(parameter);
        }

        #region Validations

        private void AddValidationRules()
        {
            // Removing any earlier rule for the property before adding it again keeps a second
            // Refresh from stacking rules on the same property.
            if (this.ValidationRules.ContainsKey(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => FromAccountCode)))
            {
                this.RemovePropertyValidation(() => FromAccountCode);
            }

            if (this.ValidationRules.ContainsKey(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => ToAccountCode)))
            {
                this.RemovePropertyValidation(() => ToAccountCode);
            }

            if (this.ValidationRules.ContainsKey(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => AccountDescription)))
            {
                this.RemovePropertyValidation(() => AccountDescription);
            }

            if (this.ValidationRules.ContainsKey(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => Level)))
            {
                this.RemovePropertyValidation(() => Level);
            }


            // The From code is required unless the edited line has line type "T". The rule reads
            // SelectedAccountDetail when validation runs, not when the rule is registered.
            this.AddPropertyValidation(() => FromAccountCode, 
                () =>
                    {
                        if ((string.IsNullOrEmpty(FromAccountCode) || string.IsNullOrWhiteSpace(FromAccountCode)) && SelectedAccountDetail.LineType != "T")
                        {
                            return "From Account code is mandatory.";
                        }
                        else
                        {
                            return string.Empty;
                        }
                    });

            // The description is required for every kind of line, including totals.
            this.AddPropertyValidation(() => AccountDescription,
              () =>
              {
                  if (string.IsNullOrEmpty(AccountDescription) || string.IsNullOrWhiteSpace(AccountDescription))
                  {
                      return "Account Description is mandatory.";
                  }
                  else
                  {
                      return string.Empty;
                  }
              });

            // Mirrors the From rule: a blank To code fails unless the line type is "T".
            this.AddPropertyValidation(() => ToAccountCode,
                 () =>
                 {
                     if ((string.IsNullOrEmpty(ToAccountCode) || string.IsNullOrWhiteSpace(ToAccountCode)) && SelectedAccountDetail.LineType != "T")
                     {
                         return "To Account code is mandatory.";
                     }
                     else
                     {
                         return string.Empty;
                     }
                 });

            // Level is checked only when the level or total controls are shown. A null Level fails
            // in both cases, and the 1 to 3 range check runs before the positive check. For
            // example, with only the total controls shown, Level 5 passes and 0 fails with the
            // "greater than 0" message. With the level control shown, Level 4 fails with the range
            // message.
            this.AddPropertyValidation(() => Level,
                 () =>
                 {
                     if (this.IsAddLevelVisible || this.ShowControlAddEditTotal)
                     {
                         if(!Level.HasValue)
                         {
                             return "Level is mandatory.";
                         }
                         else if((Level <= 0 || Level>3) && this.IsAddLevelVisible)
                         {
                             return "Level must be 1,2 or 3.";
                         }
                         else if(this.ShowControlAddEditTotal && Level <= 0)
                         {
                             return "Level should be greater than 0.";
                         }
                         else
                         {
                             return string.Empty;
                         }
                     }
                     else
                     {
                         return string.Empty;
                     }
                 });

            // An auxiliary type other than None is required only while auxiliary analysis is
            // switched on; a passing check returns null instead of an empty string.
            this.AddPropertyValidation(() => SelectedAuxiliaryType,
                   () =>
                   {
                       return ((this.AuxAnalysis) && SelectedAuxiliaryType == ReportDefinitionAuxiliaryType.None) ? "Auxiliary type is required." : null;
                   });
        }

        #endregion

        private void SaveAccountLineDetails()
        {
            // Validate runs every registered rule; when any rule fails, nothing is written back
            // and the dialog stays open.
            this.Validate();

            if (this.IsValid)
            {
                // The balance type is turned back into its stored key through its
                // EnumValueDataAttribute, while the other enums use GetKeyValue. Both reverse the
                // key-to-enum parsing done in Refresh.
                this.SelectedAccountDetail.DebitCredit = EnumsHelper.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>(this.SelectedBalanceType).KeyValue;
                this.SelectedAccountDetail.DoubleLineAfter = SelectedDetailDoubleAfter.GetKeyValue();
                this.SelectedAccountDetail.DetailLineAfter = SelectedDetailLineAfter.GetKeyValue();
                this.SelectedAccountDetail.DetailLineBefore = SelectedDetailLineBefore.GetKeyValue();
                this.SelectedAccountDetail.Column = SelectedColumnValue.GetKeyValue();
                // Booleans are stored as bytes 1 and 0, the same encoding that Refresh compares
                // against when loading.
                this.SelectedAccountDetail.AuxAnalysis = this.AuxAnalysis ? byte.Parse("1") : byte.Parse("0");
                this.SelectedAccountDetail.AuxType = SelectedAuxiliaryType.GetKeyValue();
                this.SelectedAccountDetail.AuxFrom = this.AuxFrom;
                this.SelectedAccountDetail.AuxTo = this.AuxTo;
                this.SelectedAccountDetail.YtdProfit = this.YtdProfit ? byte.Parse("1") : byte.Parse("0");
                this.SelectedAccountDetail.YtdProfitColumn = this.SelectedYTDProfitColumn.GetKeyValue();
                this.SelectedAccountDetail.AccountId = this.FromAccountCode;
                this.SelectedAccountDetail.Description = this.AccountDescription;
                this.SelectedAccountDetail.ReportAccountNumber = this.ToAccountCode;
                // Level is written back even when no level control was shown, so an unchanged
                // value is saved as it was loaded.
                this.SelectedAccountDetail.Level = this.Level;
                this.SelectedAccountDetail.SpaceAfter = this.LineSpacingAfter;
                this.SelectedAccountDetail.SpaceBefore = this.LineSpacingBefore;
                this.SelectedAccountDetail.PageBefore = this.PageBreakBefore;
                this.SelectedAccountDetail.PageAfter = this.PageBreakAfter;
                // The callback receives the same detail instance, already updated, so the caller
                // sees the edits without copying anything.
                if (_myAction != null)
                {
                    _myAction(this.SelectedAccountDetail);

                }
                

                // The dirty flag is cleared before closing, once the values have been handed to
                // the callback.
                RemoveIsDirty();

                this.Close();
            }
        }

        public override void Cleanup()
        {
            // Dropping the command means any later read of SaveAccountLineDetailsCommand builds a
            // new one.
            _saveAccountLineDetailsCommand = null;
            // Cleans up the detail passed in through Refresh, which is the caller's own instance,
            // and then runs the base cleanup.
            if(this._selectedAccountDetail != null)
            {
                this.SelectedAccountDetail.Cleanup();
            }
            base.Cleanup();
        }
    }
}
