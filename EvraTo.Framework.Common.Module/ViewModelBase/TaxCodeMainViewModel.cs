/*
 * Wraps a tax code entity and exposes its identifiers, code, description, country and active flag
 * as bindable properties. Each getter reads the entity. Each setter writes to it only when the
 * value differs, then raises the change notification and calls AddConditionalIsDirty, in that
 * order. No value is held in the wrapper itself, so two wrappers over one entity read each other's
 * writes.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.TaxCodeMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A tax code main, as its views show and edit it.
    /// </summary>
    public class TaxCodeMainViewModel : BaseEntityWrapper<TaxCodeMain>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on unchanged, even when null; in that case the string getters
        /// return null, Active returns null, and every setter does nothing.
        /// </summary>
        public TaxCodeMainViewModel(TaxCodeMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TaxCodeMain.TaxId"/>
        /// </summary>
        public string TaxId
        {
            get { return Entity != null ? Entity.TaxId : default(string); }
            set
            {
                // Equals compares strings by value, so assigning an equal string from a different
                // source neither rewrites the entity nor raises a notification.
                if (Entity != null && !Equals(Entity.TaxId, value))
                {
                    Entity.TaxId = value;
                    RaisePropertyChanged(() => TaxId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaxCodeMain.TaxCode"/>
        /// </summary>
        public string TaxCode
        {
            get { return Entity != null ? Entity.TaxCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaxCode, value))
                {
                    Entity.TaxCode = value;
                    RaisePropertyChanged(() => TaxCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaxCodeMain.TaxDesc"/>
        /// </summary>
        public string TaxDesc
        {
            get { return Entity != null ? Entity.TaxDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaxDesc, value))
                {
                    Entity.TaxDesc = value;
                    RaisePropertyChanged(() => TaxDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaxCodeMain.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity != null ? Entity.CntId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaxCodeMain.CountryDesc"/>
        /// </summary>
        public string CountryDesc
        {
            get { return Entity != null ? Entity.CountryDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryDesc, value))
                {
                    Entity.CountryDesc = value;
                    RaisePropertyChanged(() => CountryDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaxCodeMain.Active"/>
        /// </summary>
        public bool? Active
        {
            // With no entity the getter returns null, which a view cannot tell apart from an
            // entity whose flag is unset.
            get { return Entity != null ? Entity.Active : default(bool?); }
            set
            {
                // Equals on the boxed nullable treats null and false as different, so moving from
                // null to false is written and marked, while null to null is skipped.
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
