/*
 * Exposes an EntAccCompResponse to views through BaseEntityWrapper. Each property reads straight
 * from the wrapped Entity. When a new value differs, the setter writes it to the entity, raises
 * PropertyChanged and then calls AddConditionalIsDirty. With no Entity, every getter returns null
 * and every setter does nothing. CoyAndCoyNameDisplay is recomputed on each read from AccCmpId and
 * AccCmpName: id C01 with name Main gives "C01 - Main", a null or blank name gives "C01", and no
 * entity gives an empty string.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An ent acc comp response, as its views show and edit it.
    /// </summary>
    public class EntAccCompResponseViewModel : BaseEntityWrapper<EntAccCompResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is supplied here, so the Entity null checks in the accessors below decide what
        /// an instance built this way reads and writes.
        /// </summary>
        public EntAccCompResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an entity that already exists; the false passed to the base is the flag that the
        /// new-record constructors elsewhere in this module set to true.
        /// </summary>
        public EntAccCompResponseViewModel(EntAccCompResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntAccCompResponse.AccCmpId"/>
        /// </summary>
        public string AccCmpId
        {
            get { return Entity?.AccCmpId; }
            set
            {
                // Equals against the current value makes a repeat assignment a no-op, so no
                // notification or dirty call follows.
                if (Entity != null && !Equals(Entity.AccCmpId, value))
                {
                    Entity.AccCmpId = value;
                    RaisePropertyChanged(() => AccCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntAccCompResponse.BseCur"/>
        /// </summary>
        public string BseCur
        {
            get { return Entity?.BseCur; }
            set
            {
                if (Entity != null && !Equals(Entity.BseCur, value))
                {
                    Entity.BseCur = value;
                    RaisePropertyChanged(() => BseCur);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntAccCompResponse.AccCmpName"/>
        /// </summary>
        public string AccCmpName
        {
            get { return Entity?.AccCmpName; }
            set
            {
                if (Entity != null && !Equals(Entity.AccCmpName, value))
                {
                    Entity.AccCmpName = value;
                    RaisePropertyChanged(() => AccCmpName);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The company's id and name, "id - name" (the id alone when it has no name).
        /// </summary>
        public string CoyAndCoyNameDisplay => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(AccCmpName) ? AccCmpId : string.Format("{0} - {1}", AccCmpId, AccCmpName);
        #endregion
    }
}
