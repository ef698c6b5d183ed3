using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.EntityDetails
{
    /// <summary>
    /// A form detail, as its views show and edit it.
    /// </summary>
    public class FormDetailViewModel : BaseEntityWrapper<FormDetail>
    {
        #region Constructors

        public FormDetailViewModel(FormDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty form detail; the caller fills it in.
        /// </summary>
        public FormDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FormDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public FormDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormDetail.FormId"/>
        /// </summary>
        public string FormId
        {
            get { return Entity != null ? Entity.FormId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormId, value))
                {
                    Entity.FormId = value;
                    RaisePropertyChanged(() => FormId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormDetail.FormName"/>
        /// </summary>
        public string FormName
        {
            get { return Entity != null ? Entity.FormName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormName, value))
                {
                    Entity.FormName = value;
                    RaisePropertyChanged(() => FormName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormDetail.MappedVessels"/>
        /// </summary>
        public List<FormVesselAllocationDetail> MappedVessels
        {
            get { return Entity != null ? Entity.MappedVessels : default(List<FormVesselAllocationDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.MappedVessels, value))
                {
                    Entity.MappedVessels = value;
                    RaisePropertyChanged(() => MappedVessels);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormDetail.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
