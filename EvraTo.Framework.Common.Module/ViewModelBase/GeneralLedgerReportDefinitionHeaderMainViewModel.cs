/*
 * Exposes the fields of a GeneralLedgerReportDefinitionHeaderMain, including its list of detail
 * entries, as bindable properties. It can also forward every change notice it raises to a callback
 * supplied by its owner. The two constructors that take the callback store it and subscribe to the
 * view model's own PropertyChanged, and each notice then invokes the callback. Cleanup
 * unsubscribes and drops the callback before the base cleans up. The file also adds public members
 * that forward to the base's methods for adding and removing property validation rules.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A general ledger report definition header main, as its views show and edit it.
    /// </summary>
    public class GeneralLedgerReportDefinitionHeaderMainViewModel : BaseEntityWrapper<GeneralLedgerReportDefinitionHeaderMain>
    {
        #region Fields

        /// <summary>
        /// Null until a callback-taking constructor stores one. Cleanup sets it back to null, so
        /// the object no longer holds the owner's callback.
        /// </summary>
        private Action _raiseCommandChanges;

        #endregion

        #region Constructors

        /// <summary>
        /// Never subscribes to PropertyChanged, so no callback runs for view models built through
        /// this constructor alone.
        /// </summary>
        public GeneralLedgerReportDefinitionHeaderMainViewModel(GeneralLedgerReportDefinitionHeaderMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// raiseCommandChanges is called whenever a value of the general ledger report definition header main changes, so the owner's
        /// commands follow the edits.
        /// </summary>
        public GeneralLedgerReportDefinitionHeaderMainViewModel(GeneralLedgerReportDefinitionHeaderMain entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action raiseCommandChanges)
            : this(entity ?? new GeneralLedgerReportDefinitionHeaderMain(), navigationContext, isStartMarkingDirty)
        {
            // The chained call has already replaced a null entity with an empty one. Subscribing
            // here, after the base constructor has run, keeps notices raised during construction
            // from reaching the callback.
            SetRaiseCommandChanges(raiseCommandChanges);
        }

        /// <summary>
        /// Builds a new, empty header with isNew true and delete confirmation on, then subscribes
        /// the callback the same way.
        /// </summary>
        public GeneralLedgerReportDefinitionHeaderMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty, Action raiseCommandChanges)
            : base(new GeneralLedgerReportDefinitionHeaderMain(), navigationContext, true, isStartMarkingDirty, true)
        {
            SetRaiseCommandChanges(raiseCommandChanges);
        }

        /// <summary>
        /// Passes no entity and no callback, so property reads return null and nothing is
        /// forwarded.
        /// </summary>
        public GeneralLedgerReportDefinitionHeaderMainViewModel()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The handler receives every PropertyChanged raised on this object, whatever property it
        /// names. A change that raises two notices therefore runs the callback twice.
        /// </summary>
        private void SetRaiseCommandChanges(Action raiseCommandChanges)
        {
            _raiseCommandChanges = raiseCommandChanges;
            PropertyChanged += OnValueChanged;
        }

        private void OnValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The sender and property name are ignored, and a null callback is skipped by the
            // null-conditional call.
            _raiseCommandChanges?.Invoke();
        }

        public override void Cleanup()
        {
            // Unsubscribing before base.Cleanup means any notice raised while the base cleans up
            // no longer reaches the owner's callback.
            PropertyChanged -= OnValueChanged;
            _raiseCommandChanges = null;
            base.Cleanup();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity != null ? Entity.ChartHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.GeneralLedgerReportDefinitionDetails"/>
        /// </summary>
        public List<EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetail> GeneralLedgerReportDefinitionDetails
        {
            // Returns the entity's own list instance. Adding or removing entries through it
            // changes the entity without a notice or an AddConditionalIsDirty call.
            get { return Entity != null ? Entity.GeneralLedgerReportDefinitionDetails : default(List<EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetail>); }
            set
            {
                // List equality is by reference. Assigning a different list with the same entries
                // still counts as a change, while assigning the same instance back does nothing.
                if (Entity != null && !Equals(Entity.GeneralLedgerReportDefinitionDetails, value))
                {
                    Entity.GeneralLedgerReportDefinitionDetails = value;
                    RaisePropertyChanged(() => GeneralLedgerReportDefinitionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.RdhId"/>
        /// </summary>
        public string RdhId
        {
            get { return Entity != null ? Entity.RdhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RdhId, value))
                {
                    Entity.RdhId = value;
                    RaisePropertyChanged(() => RdhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.RdmId"/>
        /// </summary>
        public string RdmId
        {
            get { return Entity != null ? Entity.RdmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RdmId, value))
                {
                    Entity.RdmId = value;
                    RaisePropertyChanged(() => RdmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.ReportDescription"/>
        /// </summary>
        public string ReportDescription
        {
            get { return Entity != null ? Entity.ReportDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportDescription, value))
                {
                    Entity.ReportDescription = value;
                    RaisePropertyChanged(() => ReportDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralLedgerReportDefinitionHeaderMain.ReportType"/>
        /// </summary>
        public string ReportType
        {
            get { return Entity != null ? Entity.ReportType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportType, value))
                {
                    Entity.ReportType = value;
                    RaisePropertyChanged(() => ReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Removes the validation rule of a property of the report header, for the dialog that
        /// edits it.
        /// </summary>
        public new void RemovePropertyValidation<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression)
        {
            // Declared with new, so it hides the inherited method rather than overriding it. A
            // call through a BaseEntityWrapper-typed reference reaches the base method directly,
            // not this one.
            base.RemovePropertyValidation(propertyExpression);
        }

        /// <summary>
        /// Adds a validation rule for a property of the report header, for the dialog that edits
        /// it.
        /// </summary>
        public new void AddPropertyValidation<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression, System.Func<string> rule)
        {
            // Forwards the expression and rule to the base unchanged, and nothing here checks or
            // runs the rule.
            base.AddPropertyValidation(propertyExpression, rule);
        }
    }
}
