using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface upload history response, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceUploadHistoryResponseViewModel : BaseEntityWrapper<TravelInterfaceUploadHistoryResponse>
    {
        #region Constructors

        public TravelInterfaceUploadHistoryResponseViewModel(TravelInterfaceUploadHistoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.TELBELIXDate"/>
        /// </summary>
        public DateTime? TELBELIXDate
        {
            get { return Entity?.TELBELIXDate; }
            set
            {
                if (Entity != null && !Equals(Entity.TELBELIXDate, value))
                {
                    Entity.TELBELIXDate = value;
                    RaisePropertyChanged(() => TELBELIXDate);
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.Status"/>
        /// </summary>
        public int? Status
        {
            get { return Entity?.Status; }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.ShortName"/>
        /// </summary>
        public string ShortName
        {
            get { return Entity?.ShortName; }
            set
            {
                if (Entity != null && !Equals(Entity.ShortName, value))
                {
                    Entity.ShortName = value;
                    RaisePropertyChanged(() => ShortName);
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity?.Reason; }
            set
            {
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                }
            }
        }

        #endregion
    }
}
