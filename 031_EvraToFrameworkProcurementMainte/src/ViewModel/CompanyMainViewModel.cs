using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Company main, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CompanyMain;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CompanyMainViewModel : BaseEntityWrapper<CompanyMain>
    {
        public CompanyMainViewModel(CompanyMain entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public CompanyMainViewModel(CompanyMain entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public CompanyMainViewModel(INavigationContext context, bool isNew)
            : base(new CompanyMain(), context, isNew)
        {
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpAddr"/>
        /// </summary>
        public string CmpAddr
        {
            get { return Entity?.CmpAddr; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpAddr, value))
                {
                    Entity.CmpAddr = value;
                    RaisePropertyChanged(() => CmpAddr);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpEmail"/>
        /// </summary>
        public string CmpEmail
        {
            get { return Entity?.CmpEmail; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpEmail, value))
                {
                    Entity.CmpEmail = value;
                    RaisePropertyChanged(() => CmpEmail);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpFax"/>
        /// </summary>
        public string CmpFax
        {
            get { return Entity?.CmpFax; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpFax, value))
                {
                    Entity.CmpFax = value;
                    RaisePropertyChanged(() => CmpFax);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpImonumber"/>
        /// </summary>
        public string CmpImonumber
        {
            get { return Entity?.CmpImonumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpImonumber, value))
                {
                    Entity.CmpImonumber = value;
                    RaisePropertyChanged(() => CmpImonumber);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpMobile"/>
        /// </summary>
        public string CmpMobile
        {
            get { return Entity?.CmpMobile; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpMobile, value))
                {
                    Entity.CmpMobile = value;
                    RaisePropertyChanged(() => CmpMobile);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpName"/>
        /// </summary>
        public string CmpName
        {
            get { return Entity?.CmpName; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpName, value))
                {
                    Entity.CmpName = value;
                    RaisePropertyChanged(() => CmpName);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpPostCode"/>
        /// </summary>
        public string CmpPostCode
        {
            get { return Entity?.CmpPostCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpPostCode, value))
                {
                    Entity.CmpPostCode = value;
                    RaisePropertyChanged(() => CmpPostCode);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpPreferredCom"/>
        /// </summary>
        public string CmpPreferredCom
        {
            get { return Entity?.CmpPreferredCom; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpPreferredCom, value))
                {
                    Entity.CmpPreferredCom = value;
                    RaisePropertyChanged(() => CmpPreferredCom);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpState"/>
        /// </summary>
        public string CmpState
        {
            get { return Entity?.CmpState; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpState, value))
                {
                    Entity.CmpState = value;
                    RaisePropertyChanged(() => CmpState);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpTaxnumber"/>
        /// </summary>
        public string CmpTaxnumber
        {
            get { return Entity?.CmpTaxnumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpTaxnumber, value))
                {
                    Entity.CmpTaxnumber = value;
                    RaisePropertyChanged(() => CmpTaxnumber);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpTitle"/>
        /// </summary>
        public string CmpTitle
        {
            get { return Entity?.CmpTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpTitle, value))
                {
                    Entity.CmpTitle = value;
                    RaisePropertyChanged(() => CmpTitle);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpTown"/>
        /// </summary>
        public string CmpTown
        {
            get { return Entity?.CmpTown; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpTown, value))
                {
                    Entity.CmpTown = value;
                    RaisePropertyChanged(() => CmpTown);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpWww"/>
        /// </summary>
        public string CmpWww
        {
            get { return Entity?.CmpWww; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpWww, value))
                {
                    Entity.CmpWww = value;
                    RaisePropertyChanged(() => CmpWww);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity?.CntId; }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.IsDeleteLogo"/>
        /// </summary>
        public bool IsDeleteLogo
        {
            get { return Entity != null ? Entity.IsDeleteLogo : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleteLogo, value))
                {
                    Entity.IsDeleteLogo = value;
                    RaisePropertyChanged(() => IsDeleteLogo);
                }
            }
        }

        private bool _isFaxRequired;

        /// <summary>
        /// True while fax is the company's preferred communication.
        /// </summary>
        public bool IsFaxRequired
        {
            get { return _isFaxRequired; }
            set { Set(() => IsFaxRequired, ref _isFaxRequired, value); }
        }
        //@@members
    }
}
