/*
 * Wraps one OilBrandDetailsListPagedResponse row for binding, exposing its brand, oil type,
 * category, company and status fields plus a TotalRecordCount value. Each property reads straight
 * from the wrapped Entity. Each setter writes back and marks the wrapper dirty only when the value
 * actually differs, then raises PropertyChanged. No state is kept outside the entity, so the
 * wrapper shows exactly what the held record contains. The constructors either wrap a supplied row
 * or create an empty one.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated
{
    #region Namespaces

    using EvraTo.Framework.Common.Model.Marine.PMSInventory;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.DataServices.Shared.Contracts;
    using Microsoft.Practices.Unity;

    #endregion

    public partial class OilBrandDetailsListPagedResponseViewModel : BaseEntityWrapper<OilBrandDetailsListPagedResponse>
    {

        /// <summary>
        /// With no Entity, this property and every sibling read as their type's default and ignore
        /// assignments without raising any notification.
        /// </summary>
        public string BrandId
        {
            get
            {
                return Entity == null ? default(string) : Entity.BrandId;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats two nulls as equal, so clearing an already-null BrandId
                    // neither writes nor calls AddConditionalIsDirty.
                    if (!object.Equals(Entity.BrandId, value))
                    {
                        Entity.BrandId = value;
                        this.AddConditionalIsDirty();
                    }
                    // This fires after any assignment while an Entity exists, whether or not the
                    // value changed. Only the dirty mark is conditional.
                    RaisePropertyChanged(() => BrandId);
                }
            }
        }

        public string BrandName
        {
            get
            {
                return Entity == null ? default(string) : Entity.BrandName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BrandName, value))
                    {
                        Entity.BrandName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BrandName);
                }
            }
        }

        public string Type
        {
            get
            {
                return Entity == null ? default(string) : Entity.Type;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Type, value))
                    {
                        Entity.Type = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        public string OilTypeDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.OilTypeDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OilTypeDescription, value))
                    {
                        Entity.OilTypeDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OilTypeDescription);
                }
            }
        }

        public string CategoryId
        {
            get
            {
                return Entity == null ? default(string) : Entity.CategoryId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CategoryId, value))
                    {
                        Entity.CategoryId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CategoryId);
                }
            }
        }

        /// <summary>
        /// CategoryDescription is stored separately from CategoryId, so setting one never updates
        /// the other.
        /// </summary>
        public string CategoryDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.CategoryDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CategoryDescription, value))
                    {
                        Entity.CategoryDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CategoryDescription);
                }
            }
        }

        public string CompanyName
        {
            get
            {
                return Entity == null ? default(string) : Entity.CompanyName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CompanyName, value))
                    {
                        Entity.CompanyName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CompanyName);
                }
            }
        }

        /// <summary>
        /// This is the only non-string field here. A missing Entity reads as 0, which cannot be
        /// told apart from a real count of zero.
        /// </summary>
        public int TotalRecordCount
        {
            get
            {
                return Entity == null ? default(int) : Entity.TotalRecordCount;
            }
            set
            {
                if (Entity != null)
                {
                    // Both ints are boxed before comparing, and boxed ints compare by value.
                    // Writing 25 over 25 is therefore not treated as a change and leaves the dirty
                    // state untouched.
                    if (!object.Equals(Entity.TotalRecordCount, value))
                    {
                        Entity.TotalRecordCount = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TotalRecordCount);
                }
            }
        }

        public string CmpId
        {
            get
            {
                return Entity == null ? default(string) : Entity.CmpId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CmpId, value))
                    {
                        Entity.CmpId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CmpId);
                }
            }
        }

        /// <summary>
        /// StatusId and StatusDescription are independent fields, so changing the id does not
        /// refresh the description shown beside it.
        /// </summary>
        public string StatusId
        {
            get
            {
                return Entity == null ? default(string) : Entity.StatusId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StatusId, value))
                    {
                        Entity.StatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }

        public string StatusDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.StatusDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.StatusDescription, value))
                    {
                        Entity.StatusDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StatusDescription);
                }
            }
        }

        /// <summary>
        /// Wraps an existing row with isStartMarkingDirty set to true.
        /// </summary>
        public OilBrandDetailsListPagedResponseViewModel(OilBrandDetailsListPagedResponse entity, INavigationContext context)
             : this(entity, context, true)
        {
        }
        
        /// <summary>
        /// Hands the supplied row to the base with false as the third argument. The overloads that
        /// create a new row pass true there instead.
        /// </summary>
        public OilBrandDetailsListPagedResponseViewModel(OilBrandDetailsListPagedResponse entity, INavigationContext context, bool isStartMarkingDirty)
             : base(entity, context, false, isStartMarkingDirty, true)
        {
        }
        
        public OilBrandDetailsListPagedResponseViewModel(INavigationContext context)
             : this(context, true)
        {
        }
        
        /// <summary>
        /// Builds an empty OilBrandDetailsListPagedResponse to wrap, so setters take effect
        /// immediately instead of being dropped for lack of an Entity.
        /// </summary>
        public OilBrandDetailsListPagedResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
             : base(new OilBrandDetailsListPagedResponse(), context, true, isStartMarkingDirty, true)
        {
        }
        
        /// <summary>
        /// Passes no row to the base class. Whenever Entity is null, the properties return defaults
        /// and ignore writes.
        /// </summary>
        public OilBrandDetailsListPagedResponseViewModel()
        {
        }

    }
}
