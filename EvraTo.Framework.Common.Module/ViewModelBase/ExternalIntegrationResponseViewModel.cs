/*
 * Exposes an ExternalIntegrationResponse's event date and three event-detail objects as bindable
 * properties. They read from the wrapped Entity and write through to it. A setter acts only when
 * an entity exists and the value differs: it writes, raises its own notification and calls
 * AddConditionalIsDirty. The single constructor wraps a supplied entity with false as the third
 * base argument, and no empty-entity constructor is offered.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An external integration response, as its views show and edit it.
    /// </summary>
    public class ExternalIntegrationResponseViewModel : BaseEntityWrapper<ExternalIntegrationResponse>
    {
        #region Constructors

        public ExternalIntegrationResponseViewModel(ExternalIntegrationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExternalIntegrationResponse.EventDate"/>
        /// </summary>
        public DateTime? EventDate
        {
            // With no entity this returns null, the default of DateTime?, the same as an entity
            // whose EventDate is unset.
            get { return Entity != null ? Entity.EventDate : default(DateTime?); }
            set
            {
                // A null and a set date compare unequal, so clearing or filling the date counts as
                // a change. Two set dates compare by ticks only.
                if (Entity != null && !Equals(Entity.EventDate, value))
                {
                    Entity.EventDate = value;
                    RaisePropertyChanged(() => EventDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExternalIntegrationResponse.FaopEventDetail"/>
        /// </summary>
        public SeaPassageDetail FaopEventDetail
        {
            get { return Entity != null ? Entity.FaopEventDetail : default(SeaPassageDetail); }
            set
            {
                // Equality here is whatever the detail type defines for Equals. Whether a
                // different but matching detail counts as a change depends on that type.
                if (Entity != null && !Equals(Entity.FaopEventDetail, value))
                {
                    Entity.FaopEventDetail = value;
                    RaisePropertyChanged(() => FaopEventDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExternalIntegrationResponse.NoonReportDetail"/>
        /// </summary>
        public NoonReportDetails NoonReportDetail
        {
            get { return Entity != null ? Entity.NoonReportDetail : default(NoonReportDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonReportDetail, value))
                {
                    Entity.NoonReportDetail = value;
                    RaisePropertyChanged(() => NoonReportDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExternalIntegrationResponse.EospEventDetail"/>
        /// </summary>
        public NoonReportDetails EospEventDetail
        {
            // EospEventDetail has the same type as NoonReportDetail, NoonReportDetails, while
            // FaopEventDetail is a SeaPassageDetail.
            get { return Entity != null ? Entity.EospEventDetail : default(NoonReportDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.EospEventDetail, value))
                {
                    Entity.EospEventDetail = value;
                    RaisePropertyChanged(() => EospEventDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
