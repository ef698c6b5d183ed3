/*
 * Exposes the fields of a GeneralLedgerReportDefinitionDetail as bindable properties that read
 * from and write through to the wrapped entity. Every setter follows one pattern. Nothing happens
 * if no entity is wrapped or the value equals the current one. Otherwise the entity is updated
 * first, the property's change notice is raised so listeners read the new value, and
 * AddConditionalIsDirty is called last. Three constructors cover an existing detail, a new empty
 * detail and a bare wrapper given no entity.
 */
using System;
using EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A general ledger report definition detail, as its views show and edit it.
    /// </summary>
    public class GeneralLedgerReportDefinitionDetailViewModel : BaseEntityWrapper<GeneralLedgerReportDefinitionDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes isNew as false. The entity, null or not, goes to the base unchanged, along with
        /// the two flags that default to true.
        /// </summary>
        public GeneralLedgerReportDefinitionDetailViewModel(GeneralLedgerReportDefinitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GeneralLedgerReportDefinitionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GeneralLedgerReportDefinitionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While none is wrapped, the string and nullable getters
        /// return null and the byte, int and bool getters return 0 or false, which a view can't
        /// tell apart from stored values.
        /// </summary>
        public GeneralLedgerReportDefinitionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.LineType"/>
        /// </summary>
        public string LineType
        {
            // Entity?.LineType returns null both when no entity is wrapped and when the entity
            // holds no line type, so a null here doesn't show which case applies.
            get { return Entity?.LineType; }
            set
            {
                // Equals here is object.Equals(object, object). Null matches null, and strings
                // compare ordinally with case, so "D" replacing "d" is a change.
                if (Entity != null && !Equals(Entity.LineType, value))
                {
                    // The entity is written before the notice, so a handler that reads LineType
                    // during the notice sees the new value. Swapping the two steps would show it
                    // the old one.
                    Entity.LineType = value;
                    RaisePropertyChanged(() => LineType);
                    // AddConditionalIsDirty comes after the notice and only inside the inequality
                    // check, so a same-value set never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.Column"/>
        /// </summary>
        public string Column
        {
            get { return Entity?.Column; }
            set
            {
                // Column is kept as free text. Nothing here checks it against YtdProfitColumn or
                // any other field.
                if (Entity != null && !Equals(Entity.Column, value))
                {
                    Entity.Column = value;
                    RaisePropertyChanged(() => Column);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.DetailLineBefore"/>
        /// </summary>
        public string DetailLineBefore
        {
            get { return Entity?.DetailLineBefore; }
            set
            {
                // DetailLineBefore, DetailLineAfter and DoubleLineAfter are each stored as plain
                // strings and notified separately. Setting one never raises a notice for the
                // others.
                if (Entity != null && !Equals(Entity.DetailLineBefore, value))
                {
                    Entity.DetailLineBefore = value;
                    RaisePropertyChanged(() => DetailLineBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.DetailLineAfter"/>
        /// </summary>
        public string DetailLineAfter
        {
            get { return Entity?.DetailLineAfter; }
            set
            {
                if (Entity != null && !Equals(Entity.DetailLineAfter, value))
                {
                    Entity.DetailLineAfter = value;
                    RaisePropertyChanged(() => DetailLineAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.DoubleLineAfter"/>
        /// </summary>
        public string DoubleLineAfter
        {
            get { return Entity?.DoubleLineAfter; }
            set
            {
                if (Entity != null && !Equals(Entity.DoubleLineAfter, value))
                {
                    Entity.DoubleLineAfter = value;
                    RaisePropertyChanged(() => DoubleLineAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.DebitCredit"/>
        /// </summary>
        public string DebitCredit
        {
            get { return Entity?.DebitCredit; }
            set
            {
                // Any string, empty included, is written as given. Nothing here limits DebitCredit
                // to particular codes.
                if (Entity != null && !Equals(Entity.DebitCredit, value))
                {
                    Entity.DebitCredit = value;
                    RaisePropertyChanged(() => DebitCredit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.AuxType"/>
        /// </summary>
        public string AuxType
        {
            get { return Entity?.AuxType; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxType, value))
                {
                    Entity.AuxType = value;
                    RaisePropertyChanged(() => AuxType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.Level"/>
        /// </summary>
        public System.Nullable<int> Level
        {
            // For a nullable int, null and 0 are different values, so clearing a level of 0 to
            // null is written and notified.
            get { return Entity != null ? Entity.Level : default(System.Nullable<int>); }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.AuxAnalysis"/>
        /// </summary>
        public System.Nullable<byte> AuxAnalysis
        {
            // Boxing a Nullable<byte> gives a null reference for null and a boxed byte otherwise.
            // Equals therefore finds 3 and 3 equal but 3 and null different.
            get { return Entity != null ? Entity.AuxAnalysis : default(System.Nullable<byte>); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxAnalysis, value))
                {
                    Entity.AuxAnalysis = value;
                    RaisePropertyChanged(() => AuxAnalysis);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.YtdProfitColumn"/>
        /// </summary>
        public string YtdProfitColumn
        {
            get { return Entity?.YtdProfitColumn; }
            set
            {
                if (Entity != null && !Equals(Entity.YtdProfitColumn, value))
                {
                    Entity.YtdProfitColumn = value;
                    RaisePropertyChanged(() => YtdProfitColumn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.YtdProfit"/>
        /// </summary>
        public byte YtdProfit
        {
            // Plain byte, so with no entity this reads 0. Setting 0 when the entity already holds
            // 0 raises nothing.
            get { return Entity != null ? Entity.YtdProfit : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.YtdProfit, value))
                {
                    Entity.YtdProfit = value;
                    RaisePropertyChanged(() => YtdProfit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.AuxFrom"/>
        /// </summary>
        public string AuxFrom
        {
            get { return Entity?.AuxFrom; }
            set
            {
                // No check here relates AuxFrom to AuxTo. Either can be set to any string in any
                // order, and each raises only its own notice.
                if (Entity != null && !Equals(Entity.AuxFrom, value))
                {
                    Entity.AuxFrom = value;
                    RaisePropertyChanged(() => AuxFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.AuxTo"/>
        /// </summary>
        public string AuxTo
        {
            get { return Entity?.AuxTo; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxTo, value))
                {
                    Entity.AuxTo = value;
                    RaisePropertyChanged(() => AuxTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.ReportAccountNumber"/>
        /// </summary>
        public string ReportAccountNumber
        {
            get { return Entity?.ReportAccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportAccountNumber, value))
                {
                    Entity.ReportAccountNumber = value;
                    RaisePropertyChanged(() => ReportAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.SpaceAfter"/>
        /// </summary>
        public System.Nullable<byte> SpaceAfter
        {
            get { return Entity != null ? Entity.SpaceAfter : default(System.Nullable<byte>); }
            set
            {
                // As a Nullable<byte>, SpaceAfter holds 0 to 255 or null. Null and 0 are distinct,
                // so changing 0 to null writes and notifies.
                if (Entity != null && !Equals(Entity.SpaceAfter, value))
                {
                    Entity.SpaceAfter = value;
                    RaisePropertyChanged(() => SpaceAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.SpaceBefore"/>
        /// </summary>
        public System.Nullable<byte> SpaceBefore
        {
            get { return Entity != null ? Entity.SpaceBefore : default(System.Nullable<byte>); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaceBefore, value))
                {
                    Entity.SpaceBefore = value;
                    RaisePropertyChanged(() => SpaceBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.IsAdHoc"/>
        /// </summary>
        public System.Nullable<bool> IsAdHoc
        {
            get { return Entity != null ? Entity.IsAdHoc : default(System.Nullable<bool>); }
            set
            {
                // IsAdHoc has three states, null, false and true, and moving from null to false
                // counts as a change.
                if (Entity != null && !Equals(Entity.IsAdHoc, value))
                {
                    Entity.IsAdHoc = value;
                    RaisePropertyChanged(() => IsAdHoc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.IsCustomized"/>
        /// </summary>
        public System.Nullable<bool> IsCustomized
        {
            get { return Entity != null ? Entity.IsCustomized : default(System.Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCustomized, value))
                {
                    Entity.IsCustomized = value;
                    RaisePropertyChanged(() => IsCustomized);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.PageBefore"/>
        /// </summary>
        public byte PageBefore
        {
            // PageBefore and PageAfter are plain bytes, so unlike SpaceBefore and SpaceAfter they
            // can't hold null. With no entity they read 0.
            get { return Entity != null ? Entity.PageBefore : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.PageBefore, value))
                {
                    Entity.PageBefore = value;
                    RaisePropertyChanged(() => PageBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.PageAfter"/>
        /// </summary>
        public byte PageAfter
        {
            get { return Entity != null ? Entity.PageAfter : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.PageAfter, value))
                {
                    Entity.PageAfter = value;
                    RaisePropertyChanged(() => PageAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.RddLine"/>
        /// </summary>
        public int RddLine
        {
            // Plain int, so with no entity this reads 0, the same as a stored RddLine of 0.
            get { return Entity != null ? Entity.RddLine : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RddLine, value))
                {
                    Entity.RddLine = value;
                    RaisePropertyChanged(() => RddLine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.IsSummaryAccount"/>
        /// </summary>
        public bool IsSummaryAccount
        {
            get { return Entity != null ? Entity.IsSummaryAccount : default(bool); }
            set
            {
                // Plain bool, read as false with no entity. A set made while no entity is wrapped
                // is dropped, as in every setter here.
                if (Entity != null && !Equals(Entity.IsSummaryAccount, value))
                {
                    Entity.IsSummaryAccount = value;
                    RaisePropertyChanged(() => IsSummaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionDetail.RddId"/>
        /// </summary>
        public string RddId
        {
            get { return Entity != null ? Entity.RddId : default(string); }
            set
            {
                // RddId is written through like any other field. Nothing here keeps it in step
                // with RddLine.
                if (Entity != null && !Equals(Entity.RddId, value))
                {
                    Entity.RddId = value;
                    RaisePropertyChanged(() => RddId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
