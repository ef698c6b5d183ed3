/*
 * Presents a company-port link for binding, exposing only PrtId and passing it straight through to
 * the wrapped entity.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company ports, as its views show and edit it.
    /// </summary>
    public class CompanyPortsViewModel : BaseEntityWrapper<CompanyPorts>
    {
        #region Constructors

        /// <summary>
        /// Only an existing entity can be wrapped; there is no empty-record constructor.
        /// </summary>
        public CompanyPortsViewModel(CompanyPorts entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyPorts.PrtId"/>
        /// </summary>
        public string PrtId
        {
            // No entity reads as null.
            get { return Entity != null ? Entity.PrtId : default(string); }
            set
            {
                // Assigning the same port id does nothing. A different one is written, announced
                // and followed by AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.PrtId, value))
                {
                    Entity.PrtId = value;
                    RaisePropertyChanged(() => PrtId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
