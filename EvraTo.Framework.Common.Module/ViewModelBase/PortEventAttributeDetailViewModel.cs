using System;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One figure of a port event's remaining on board or consumption breakdown (fuel, lube oil, fresh
    /// water, waste), as the port call pages list it for entry. The page that lists it checks the value
    /// through <see cref="ValidateAttribute"/> and hears of each change through <see cref="ValueChanged"/>.
    /// </summary>
    public class PortEventAttributeDetailViewModel : BaseEntityWrapper<PortEventAttributeDetail>
    {
        #region Constructors

        public PortEventAttributeDetailViewModel(PortEventAttributeDetail entity, INavigationContext context)
            : base(entity ?? new PortEventAttributeDetail(), context, false)
        {
            AddPropertyValidation(() => Value, GetValueError);
        }

        public PortEventAttributeDetailViewModel()
            : base(new PortEventAttributeDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortEventAttributeDetail.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity?.AttributeId; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.RobTypeId"/>
        /// </summary>
        public string RobTypeId
        {
            get { return Entity?.RobTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.RobTypeId, value))
                {
                    Entity.RobTypeId = value;
                    RaisePropertyChanged(() => RobTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.IsReadOnly"/>
        /// </summary>
        public bool IsReadOnly
        {
            get { return Entity != null ? Entity.IsReadOnly : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReadOnly, value))
                {
                    Entity.IsReadOnly = value;
                    RaisePropertyChanged(() => IsReadOnly);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.IsViewOnly"/>
        /// </summary>
        public bool IsViewOnly
        {
            get { return Entity != null ? Entity.IsViewOnly : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsViewOnly, value))
                {
                    Entity.IsViewOnly = value;
                    RaisePropertyChanged(() => IsViewOnly);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.PpeId"/>
        /// </summary>
        public string PpeId
        {
            get { return Entity != null ? Entity.PpeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpeId, value))
                {
                    Entity.PpeId = value;
                    RaisePropertyChanged(() => PpeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Value

        /// <summary>
        /// Asked for the error text of <see cref="Value"/>; an empty or null answer means the value
        /// is acceptable.
        /// </summary>
        public event Func<PortEventAttributeDetailViewModel, string> ValidateAttribute;

        /// <summary>
        /// Raised after <see cref="Value"/> changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// <see cref="PortEventAttributeDetail.Value"/>
        /// </summary>
        public decimal? Value
        {
            get { return Entity?.Value; }
            set
            {
                if (Entity != null && !Equals(Entity.Value, value))
                {
                    Entity.Value = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Value);
                    UpdateValidation();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Checks the value again, for a limit that depends on another figure that changed.
        /// </summary>
        public void UpdateValidation()
        {
            Validate();
        }

        private string GetValueError()
        {
            var validate = ValidateAttribute;
            if (validate == null)
            {
                return string.Empty;
            }

            return validate.GetInvocationList().Cast<Func<PortEventAttributeDetailViewModel, string>>()
                .Select(rule => rule(this)).FirstOrDefault(error => !string.IsNullOrWhiteSpace(error)) ?? string.Empty;
        }

        public override void Cleanup()
        {
            ValidateAttribute = null;
            ValueChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
