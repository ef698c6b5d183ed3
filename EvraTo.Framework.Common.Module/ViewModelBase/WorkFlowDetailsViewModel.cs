/*
 * Wraps a WorkFlowDetails for binding, exposing its workflow name, template, module, workflow
 * identifiers and three parameter slots. The three constructors differ in what they hand the base:
 * a given entity or an empty one with isNew false, an empty one flagged new with isNew true, or an
 * empty one with no navigation context. Every property reads through to the entity. It writes back
 * only when the entity exists and the value differs by object.Equals, raising PropertyChanged
 * before calling AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="WorkFlowDetails"/> for the pages that list and show it.
    /// </summary>
    public class WorkFlowDetailsViewModel : BaseEntityWrapper<WorkFlowDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty WorkFlowDetails rather than leaving the wrapper without
        /// one.
        /// </summary>
        public WorkFlowDetailsViewModel(WorkFlowDetails entity, INavigationContext context)
            : base(entity ?? new WorkFlowDetails(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; the caller fills it in.
        /// </summary>
        public WorkFlowDetailsViewModel(INavigationContext context)
            : base(new WorkFlowDetails(), context, true)
        {
        }

        public WorkFlowDetailsViewModel()
            : base(new WorkFlowDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowDetails.WorkFlowName"/>
        /// </summary>
        public string WorkFlowName
        {
            // The null-conditional read yields null when there is no entity, the same result the
            // Parameter3 getter gets with its explicit check.
            get { return Entity?.WorkFlowName; }
            set
            {
                // Example: WorkFlowName is null and is assigned the empty string;
                // object.Equals(null, "") is false, so the empty string is stored, PropertyChanged
                // fires and AddConditionalIsDirty is called. Assigning the empty string again
                // changes nothing.
                if (Entity != null && !Equals(Entity.WorkFlowName, value))
                {
                    Entity.WorkFlowName = value;
                    RaisePropertyChanged(() => WorkFlowName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity?.TemplateId; }
            set
            {
                // Setting a TemplateId while no entity is present discards the value without
                // notification.
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ParameterOneId"/>
        /// </summary>
        public string ParameterOneId
        {
            // ParameterOneId, ParameterTwoId and Parameter3 are three independent slots; none is
            // checked against the others.
            get { return Entity?.ParameterOneId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterOneId, value))
                {
                    Entity.ParameterOneId = value;
                    RaisePropertyChanged(() => ParameterOneId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ModuleId"/>
        /// </summary>
        public string ModuleId
        {
            get { return Entity?.ModuleId; }
            set
            {
                // ModuleId and WalIdWorkflowModule are separate fields of the entity; changing one
                // never updates the other here.
                if (Entity != null && !Equals(Entity.ModuleId, value))
                {
                    Entity.ModuleId = value;
                    RaisePropertyChanged(() => ModuleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.WalIdWorkflowModule"/>
        /// </summary>
        public string WalIdWorkflowModule
        {
            get { return Entity?.WalIdWorkflowModule; }
            set
            {
                if (Entity != null && !Equals(Entity.WalIdWorkflowModule, value))
                {
                    Entity.WalIdWorkflowModule = value;
                    RaisePropertyChanged(() => WalIdWorkflowModule);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ParameterTwoId"/>
        /// </summary>
        public string ParameterTwoId
        {
            get { return Entity?.ParameterTwoId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterTwoId, value))
                {
                    Entity.ParameterTwoId = value;
                    RaisePropertyChanged(() => ParameterTwoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.WorkFlowId"/>
        /// </summary>
        public string WorkFlowId
        {
            get { return Entity?.WorkFlowId; }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing only the letter
                // case of WorkFlowId counts as a change.
                if (Entity != null && !Equals(Entity.WorkFlowId, value))
                {
                    Entity.WorkFlowId = value;
                    RaisePropertyChanged(() => WorkFlowId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.Parameter3"/>
        /// </summary>
        public string Parameter3
        {
            get { return Entity != null ? Entity.Parameter3 : default(string); }
            set
            {
                // Like every setter here, the write, the notification and AddConditionalIsDirty
                // happen together or not at all.
                if (Entity != null && !Equals(Entity.Parameter3, value))
                {
                    Entity.Parameter3 = value;
                    RaisePropertyChanged(() => Parameter3);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
