/*
 * Wraps a CompanyProcurementDetail record for editing its e-commerce id, its supplier assessment
 * and the portal settings held on the record's first WebUserId entry. Each setter first passes the
 * value through the base Set with a private backing field. Only if Set reports a change does it
 * write to Entity and call the class's own AddIsDirty, which stays silent while dirty marking is
 * suspended. The portal-setting setters call EnsureWebUserIdExistence first, so writing any of
 * them to a record without web users creates a single empty entry. Getters read from Entity and
 * fall back to null, false, a new SupplierAssessment, or the locally held B2B user id when data is
 * missing.
 */
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyProcurementDetailViewModel : BaseWrapper<CompanyProcurementDetail>
    {
        #region fields

        #region private fields
        /// <summary>
        /// Backing fields used by Set. Only _b2BuserId is ever read back by a getter, and only when
        /// there is no entity or it has no web users.
        /// </summary>
        private string _ecommerceId;
        private SupplierAssessment _supplierAssessment;
        private string _b2BuserId;
        private bool _isPortEnabled;
        private bool _isUseQuotes;
        private bool _isUseInvoice;
        private bool _isUsePoConfirm;
        private bool _isUseFreight;
        private bool _isUseCatering;
       
        #endregion
        #endregion fields

        #region Constructors

        public CompanyProcurementDetailViewModel(CompanyProcurementDetail companyProcurementDetail, INavigationContext context) : base(companyProcurementDetail, context)
        {
            // Only this constructor registers the mandatory B2B user rule. The isStartMarkingDirty
            // overload for a record gets the rule by chaining here, while the context-only
            // constructors do not.
            AddValidation();
        }

        public CompanyProcurementDetailViewModel(INavigationContext context) : base(context)
        {
        }

        public CompanyProcurementDetailViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// isStartMarkingDirty false: edits made while loading do not mark the screen dirty until
        /// SetStartMarkDirty is called.
        /// </summary>
        public CompanyProcurementDetailViewModel(CompanyProcurementDetail companyProcurementDetail, INavigationContext context, bool isStartMarkingDirty) : this(companyProcurementDetail, context)
        {
            // Runs after the chained constructor. The field initializer has already made the flag
            // true, so only a false argument changes anything.
            _isMarkDirty = isStartMarkingDirty;
        }

        public CompanyProcurementDetailViewModel(INavigationContext context, bool isStartMarkingDirty) : this(context)
        {
            _isMarkDirty = isStartMarkingDirty;
        }

        /// <summary>
        /// Defaults to true, so view models built with the other constructors mark dirty on every
        /// real edit.
        /// </summary>
        private bool _isMarkDirty = true;

        /// <summary>
        /// Turns marking back on for later edits only; changes made while it was off are not marked
        /// afterwards.
        /// </summary>
        public void SetStartMarkDirty()
        {
            _isMarkDirty = true;
        }

        /// <summary>
        /// The setters' dirty mark, held back until SetStartMarkDirty when the view model was
        /// built with isStartMarkingDirty false.
        /// </summary>
        private new void AddIsDirty()
        {
            if (_isMarkDirty)
            {
                base.AddIsDirty();
            }
        }
        #endregion
        #region CompanyProcurementDetailViewModel Fields
        public string EcommerceId
        {
            get
            {
                 return Entity?.EcommerceId;
            }
            set
            {
                // _ecommerceId holds the last value set here, not the entity's value, so Set can
                // report a change the entity already has. E.g. with entity "A" and the field null,
                // setting "A" passes Set, and the Equals check then skips both the write and the
                // dirty mark.
                if (Set(() => EcommerceId, ref _ecommerceId, value))
                {
                    if (Entity != null && !Equals(Entity.EcommerceId, value))
                    {
                        Entity.EcommerceId = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public SupplierAssessment SupplierAssessment
        {
            get
            {
                    // With no entity, a new, empty SupplierAssessment is returned on each read, so
                    // changes made to it are kept nowhere.
                    return Entity != null ? Entity.SupplierAssessment : new SupplierAssessment();
            }
            set
            {
                // With no entity the value reaches only _supplierAssessment, which no getter
                // reads.
                if (Set(() => SupplierAssessment, ref _supplierAssessment, value))
                {
                    if (Entity != null && !Equals(Entity.SupplierAssessment, value))
                    {
                        Entity.SupplierAssessment = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public string B2BuserId
        {
            get
            {
                // Only the first WebUserId is used. With no entity or no web users the getter
                // returns _b2BuserId, so a value set before the list exists is still shown and
                // still seen by the validation rule.
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() ? Entity.WebUserIds[0].B2BuserId : _b2BuserId;
            }
            set
            {
                if (Set(() => B2BuserId, ref _b2BuserId, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    // EnsureWebUserIdExistence has just guaranteed that index 0 exists.
                    if (!Equals(Entity.WebUserIds[0].B2BuserId, value))
                    {
                        Entity.WebUserIds[0].B2BuserId = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsPortEnabled
        {
            get
            {
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() ? Entity.WebUserIds[0].IsPortEnabled : false;
            }
            set
            {
                // Refreshes the backing field from the entity so that Set compares against the
                // value currently shown. Without this, with a stale field of false and an entity
                // value of true, setting false would look unchanged to Set and the entity would
                // stay true.
                _isPortEnabled = IsPortEnabled;
                if (Set(() => IsPortEnabled, ref _isPortEnabled, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    if (!Equals(Entity.WebUserIds[0].IsPortEnabled, value))
                    {
                        Entity.WebUserIds[0].IsPortEnabled = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsUseQuotes
        {
            get
            {
                // A null IsUseQuotes reads as false, the same as an explicit false.
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() && Entity.WebUserIds[0].IsUseQuotes.HasValue? Entity.WebUserIds[0].IsUseQuotes.Value : false;
            }
            set
            {
                _isUseQuotes = IsUseQuotes;
                if (Set(() => IsUseQuotes, ref _isUseQuotes, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    // A null flag always counts as different, so the first assignment that gets
                    // past Set stores a concrete true or false in place of null.
                    if (!Entity.WebUserIds[0].IsUseQuotes.HasValue || !Equals(Entity.WebUserIds[0].IsUseQuotes, value))
                    {
                        Entity.WebUserIds[0].IsUseQuotes = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsUseInvoice
        {
            get
            {
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() && Entity.WebUserIds[0].IsUseInvoice.HasValue ? Entity.WebUserIds[0].IsUseInvoice.Value : false;
            }
            set
            {
                // Same refresh-then-Set pattern as IsUseQuotes; IsUsePoConfirm, IsUseFreight and
                // IsUseCatering repeat it for their own flags.
                _isUseInvoice = IsUseInvoice;
                if (Set(() => IsUseInvoice, ref _isUseInvoice, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    if (!Entity.WebUserIds[0].IsUseInvoice.HasValue || !Equals(Entity.WebUserIds[0].IsUseInvoice, value))
                    {
                        Entity.WebUserIds[0].IsUseInvoice = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsUsePoConfirm
        {
            get
            {
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() && Entity.WebUserIds[0].IsUsePoConfirm.HasValue ? Entity.WebUserIds[0].IsUsePoConfirm.Value : false;
            }
            set
            {
                _isUsePoConfirm = IsUsePoConfirm;
                if (Set(() => IsUsePoConfirm, ref _isUsePoConfirm, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    if (!Entity.WebUserIds[0].IsUsePoConfirm.HasValue || !Equals(Entity.WebUserIds[0].IsUsePoConfirm, value))
                    {
                        Entity.WebUserIds[0].IsUsePoConfirm = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsUseFreight
        {
            get
            {
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() && Entity.WebUserIds[0].IsUseFreight.HasValue ? Entity.WebUserIds[0].IsUseFreight.Value : false;
            }
            set
            {
                _isUseFreight = IsUseFreight;
                if (Set(() => IsUseFreight, ref _isUseFreight, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    if (!Entity.WebUserIds[0].IsUseFreight.HasValue || !Equals(Entity.WebUserIds[0].IsUseFreight, value))
                    {
                        Entity.WebUserIds[0].IsUseFreight = value;
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsUseCatering
        {
            get
            {
                return Entity != null && Entity.WebUserIds != null && Entity.WebUserIds.Any() && Entity.WebUserIds[0].IsUseCatering.HasValue ? Entity.WebUserIds[0].IsUseCatering.Value : false;
            }
            set
            {
                _isUseCatering = IsUseCatering;
                if (Set(() => IsUseCatering, ref _isUseCatering, value) && Entity != null)
                {
                    EnsureWebUserIdExistence();

                    if (!Entity.WebUserIds[0].IsUseCatering.HasValue || !Equals(Entity.WebUserIds[0].IsUseCatering, value))
                    {
                        Entity.WebUserIds[0].IsUseCatering = value;
                        AddIsDirty();
                    }
                }
            }
        }

        #endregion CompanyProcurementDetailViewModel Fields

        #region Privatemethods

        /// <summary>
        /// Needs a non-null Entity, which every caller checks first. A null or empty list is
        /// replaced by a list holding one new WebUserId, so the [0] accesses in the setters stay in
        /// range, and a non-empty list is left as it is.
        /// </summary>
        private void EnsureWebUserIdExistence()
        {
            if (Entity.WebUserIds == null || !Entity.WebUserIds.Any())
            {
                Entity.WebUserIds = new System.Collections.Generic.List<WebUserId>() { new WebUserId() };
            }
        }

        private void AddValidation()
        {
            // The rule gives the message when B2BuserId is null, empty or whitespace, and an empty
            // string otherwise.
            AddPropertyValidation(() => B2BuserId, () => string.IsNullOrWhiteSpace(B2BuserId) ? "B2BUser name is mandatory" : string.Empty);
        }

        #endregion Privatemethods
    }
}
