/*
 * Presents a ReportDefinitionMasterChartMain header as bindable properties that write through to
 * the entity, including its list of detail rows. Two constructors take a callback and subscribe it
 * to this object's own PropertyChanged. From then on, any notification, for any property name,
 * runs the callback. Cleanup must run to detach that subscription and drop the callback. The
 * public AddPropertyValidation and RemovePropertyValidation forward to the inherited versions, so
 * code outside the class can attach rules to the header or remove them.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A report definition master chart main, as its views show and edit it.
    /// </summary>
    public class ReportDefinitionMasterChartMainViewModel : BaseEntityWrapper<ReportDefinitionMasterChartMain>
    {
        #region Fields

        /// <summary>
        /// Held from construction until Cleanup. Null means no callback, and OnValueChanged then
        /// does nothing.
        /// </summary>
        private Action _raiseCommandChanges;

        #endregion

        #region Constructors

        /// <summary>
        /// The entity is passed on as given, and both flags default to true.
        /// </summary>
        public ReportDefinitionMasterChartMainViewModel(ReportDefinitionMasterChartMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// raiseCommandChanges is called whenever a value of the report definition master chart main changes, so the owner's
        /// commands follow the edits.
        /// </summary>
        public ReportDefinitionMasterChartMainViewModel(ReportDefinitionMasterChartMain entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action raiseCommandChanges)
            : this(entity ?? new ReportDefinitionMasterChartMain(), navigationContext, isStartMarkingDirty)
        {
            // Runs after the base and the chained constructor have finished, so any notifications
            // raised while they initialize never reach the callback.
            SetRaiseCommandChanges(raiseCommandChanges);
        }

        /// <summary>
        /// Builds a fresh header, passing true in the base's third position where the other
        /// constructors pass false. showDeleteConfirmation is fixed at true.
        /// </summary>
        public ReportDefinitionMasterChartMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty, Action raiseCommandChanges)
            : base(new ReportDefinitionMasterChartMain(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Same hook-up as the entity constructor, so new and existing headers both drive the
            // owner's commands.
            SetRaiseCommandChanges(raiseCommandChanges);
        }

        public ReportDefinitionMasterChartMainViewModel()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lets the report definition dialog add a rule to this header's validation.
        /// </summary>
        public new void AddPropertyValidation<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression, System.Func<string> rule)
        {
            // The new modifier hides the inherited method, so a call made through a base-typed
            // reference goes straight to the base method rather than through here.
            base.AddPropertyValidation(propertyExpression, rule);
        }

        /// <summary>
        /// Lets the report definition dialog take a rule out of this header's validation.
        /// </summary>
        public new void RemovePropertyValidation<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression)
        {
            // Forwards the expression unchanged, so it has to name the same property that was used
            // when the rule was added.
            base.RemovePropertyValidation(propertyExpression);
        }

        /// <summary>
        /// Called only from the callback constructors, each of which calls it once, so exactly one
        /// OnValueChanged subscription exists per instance.
        /// </summary>
        private void SetRaiseCommandChanges(Action raiseCommandChanges)
        {
            _raiseCommandChanges = raiseCommandChanges;
            // Subscribes to its own event. Every RaisePropertyChanged on this object, whether from
            // these setters or from the base, now invokes the callback.
            PropertyChanged += OnValueChanged;
        }

        private void OnValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The null-conditional keeps a notification that arrives after Cleanup, or one on an
            // instance built without a callback, from throwing.
            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// Detaches the handler before clearing the field and only then lets the base clean up, so
        /// the callback cannot run on a half-cleaned object.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= OnValueChanged;
            _raiseCommandChanges = null;
            base.Cleanup();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.FNREPDEFMCHARTDETs"/>
        /// </summary>
        public List<FNREPDEFMCHARTDET> FNREPDEFMCHARTDETs
        {
            get { return Entity != null ? Entity.FNREPDEFMCHARTDETs : default(List<FNREPDEFMCHARTDET>); }
            set
            {
                // Lists compare by reference: assigning a new list with the same items counts as a
                // change. Items added to the current list raise nothing, because no setter runs.
                if (Entity != null && !Equals(Entity.FNREPDEFMCHARTDETs, value))
                {
                    Entity.FNREPDEFMCHARTDETs = value;
                    RaisePropertyChanged(() => FNREPDEFMCHARTDETs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.RdmId"/>
        /// </summary>
        public string RdmId
        {
            get { return Entity != null ? Entity.RdmId : default(string); }
            set
            {
                // String ids compare ordinally. When the value changes, the notification from the
                // line below also fires the callback through OnValueChanged.
                if (Entity != null && !Equals(Entity.RdmId, value))
                {
                    Entity.RdmId = value;
                    RaisePropertyChanged(() => RdmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.RmhChartId"/>
        /// </summary>
        public string RmhChartId
        {
            get { return Entity != null ? Entity.RmhChartId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RmhChartId, value))
                {
                    Entity.RmhChartId = value;
                    RaisePropertyChanged(() => RmhChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.RmhDesc"/>
        /// </summary>
        public string RmhDesc
        {
            get { return Entity != null ? Entity.RmhDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RmhDesc, value))
                {
                    Entity.RmhDesc = value;
                    RaisePropertyChanged(() => RmhDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.RmhId"/>
        /// </summary>
        public string RmhId
        {
            get { return Entity != null ? Entity.RmhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RmhId, value))
                {
                    Entity.RmhId = value;
                    RaisePropertyChanged(() => RmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportDefinitionMasterChartMain.RmhRepType"/>
        /// </summary>
        public string RmhRepType
        {
            get { return Entity != null ? Entity.RmhRepType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RmhRepType, value))
                {
                    Entity.RmhRepType = value;
                    RaisePropertyChanged(() => RmhRepType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
