/*
 * Wraps one OfficeDocSummaryDetails entity for editing in a grid. Each property reads from and
 * writes to the entity, marks the wrapper dirty only when the value actually changes, and raises a
 * change notification on every set. The constructors that take an entity register a DOCValue
 * check: a missing value is an error once the row is dirty, and a negative value is always an
 * error.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.Company;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    public class OfficeDocSummaryDetailsViewModel : BaseEntityWrapper<OfficeDocSummaryDetails>
    {
        #region Properties

        #region Office Id
        public string OfficeId
        {
            // With no entity, the getter returns null and the setter does nothing, not even a
            // notification. object.Equals compares null values without throwing.
            get { return this.Entity == null ? default(string) : this.Entity.OfficeId; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OfficeId, value))
                    {
                        this.Entity.OfficeId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.OfficeId);
                }
            }
        }
        #endregion Office Id

        #region OfficeFriendlyName

        public string OfficeFriendlyName
        {
            get { return this.Entity == null ? default(string) : this.Entity.OfficeFriendlyName; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OfficeFriendlyName, value))
                    {
                        this.Entity.OfficeFriendlyName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.OfficeFriendlyName);
                }
            }
        }

        #endregion OfficeFriendlyName

        #region OfficeFriendlyShortName

        public string OfficeFriendlyShortName
        {
            get { return this.Entity == null ? default(string) : this.Entity.OfficeFriendlyShortName; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OfficeFriendlyShortName, value))
                    {
                        this.Entity.OfficeFriendlyShortName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.OfficeFriendlyShortName);
                }
            }
        }

        #endregion OfficeFriendlyShortName

        #region ParentOfficeID

        public string ParentOfficeID
        {
            get { return this.Entity == null ? default(string) : this.Entity.ParentOfficeID; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ParentOfficeID, value))
                    {
                        this.Entity.ParentOfficeID = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.ParentOfficeID);
                }
            }
        }

        #endregion ParentOfficeID

        #region OfficeDocDate

        /// <summary>
        /// The owning collection sets this to the first day of the month before dirty tracking
        /// starts.
        /// </summary>
        public DateTime? OfficeDocDate
        {
            get { return this.Entity == null ? default(DateTime?) : this.Entity.OfficeDocDate; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OfficeDocDate, value))
                    {
                        this.Entity.OfficeDocDate = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.OfficeDocDate);
                }
            }
        }
        #endregion OfficeDocDate

        #region DOCValue

        public decimal? DOCValue
        {
            get { return this.Entity == null ? default(decimal?) : this.Entity.DOCValue; }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DOCValue, value))
                    {
                        this.Entity.DOCValue = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DOCValue);
                }
            }
        }
        #endregion DOCValue

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the OfficeDocSummaryDetailsViewModel class.
        /// </summary>
        /// <param name="entity">OfficeDocSummaryDetails entity to wrap!</param>
        public OfficeDocSummaryDetailsViewModel(OfficeDocSummaryDetails entity, INavigationContext context)
                : this(entity, context, true)
        { }

        /// <summary>
        /// Initializes a new instance of the OfficeDocSummaryDetailsViewModel class.
        /// </summary>
        /// <param name="entity">OfficeDocSummaryDetails entity to wrap!</param>
        public OfficeDocSummaryDetailsViewModel(OfficeDocSummaryDetails entity, INavigationContext context, bool isStartMarkingDirty)
                : base(entity, context, false, isStartMarkingDirty)
        {
            // Only the constructors that take an entity register validation. Those that create an
            // empty entity skip AddValidation.
            AddValidation();
        }

        public OfficeDocSummaryDetailsViewModel(INavigationContext context)
                : this(context, true)
        { }

        /// <summary>
        /// Wraps a new, empty entity.
        /// </summary>
        public OfficeDocSummaryDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
                : base(new OfficeDocSummaryDetails(), context, true, isStartMarkingDirty)
        { }

        /// <summary>
        /// Initializes a new instance of the OfficeDocSummaryDetailsViewModel class.
        /// Designer Constructor!
        /// </summary>
        public OfficeDocSummaryDetailsViewModel()
                : base()
        { }

        #endregion Constructors

        #region Private Methods

        private void OnGHGRatingChanged()
        {
        }

        private void AddValidation()
        {
            this.AddPropertyValidation(() => this.DOCValue, () =>
            {
                // A missing value fails only when the row is dirty, so an unedited blank row
                // passes. A negative value such as -1 fails, while 0 passes.
                if (!this.DOCValue.HasValue && IsDirty)
                {
                    return "Value cannnot be null.";
                }
                else if (this.DOCValue.HasValue && this.DOCValue.HasValue && this.DOCValue.Value < 0)
                {
                    return "Office doc value must be greater than 0.";
                }
                return null;
            });
        }

        #endregion Private Methods
    }
}
