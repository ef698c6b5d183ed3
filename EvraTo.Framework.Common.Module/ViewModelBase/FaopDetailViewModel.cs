using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A faop detail, as its views show and edit it.
    /// </summary>
    public class FaopDetailViewModel : BaseEntityWrapper<FaopDetail>
    {
        #region Constructors

        public FaopDetailViewModel(FaopDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty faop detail; the caller fills it in.
        /// </summary>
        public FaopDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FaopDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public FaopDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FaopDetail.Aft"/>
        /// </summary>
        public string Aft
        {
            get { return Entity != null ? Entity.Aft : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Aft, value))
                {
                    Entity.Aft = value;
                    RaisePropertyChanged(() => Aft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.CountFit"/>
        /// </summary>
        public int CountFit
        {
            get { return Entity != null ? Entity.CountFit : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.CountFit, value))
                {
                    Entity.CountFit = value;
                    RaisePropertyChanged(() => CountFit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.DraftMean"/>
        /// </summary>
        public string DraftMean
        {
            get { return Entity != null ? Entity.DraftMean : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DraftMean, value))
                {
                    Entity.DraftMean = value;
                    RaisePropertyChanged(() => DraftMean);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Fore"/>
        /// </summary>
        public string Fore
        {
            get { return Entity != null ? Entity.Fore : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Fore, value))
                {
                    Entity.Fore = value;
                    RaisePropertyChanged(() => Fore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.FuelAttributeList"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelAttributeList
        {
            get { return Entity != null ? Entity.FuelAttributeList : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelAttributeList, value))
                {
                    Entity.FuelAttributeList = value;
                    RaisePropertyChanged(() => FuelAttributeList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.MeanDraft"/>
        /// </summary>
        public decimal MeanDraft
        {
            get { return Entity != null ? Entity.MeanDraft : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.MeanDraft, value))
                {
                    Entity.MeanDraft = value;
                    RaisePropertyChanged(() => MeanDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Mid"/>
        /// </summary>
        public decimal Mid
        {
            get { return Entity != null ? Entity.Mid : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Mid, value))
                {
                    Entity.Mid = value;
                    RaisePropertyChanged(() => Mid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.MunIdUnit"/>
        /// </summary>
        public string MunIdUnit
        {
            get { return Entity != null ? Entity.MunIdUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MunIdUnit, value))
                {
                    Entity.MunIdUnit = value;
                    RaisePropertyChanged(() => MunIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Poslist"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.SEEMPVoyageDetailTypes.Poslist Poslist
        {
            get { return Entity != null ? Entity.Poslist : default(EvraTo.Contracts.DtoClasses.SEEMPVoyageDetailTypes.Poslist); }
            set
            {
                if (Entity != null && !Equals(Entity.Poslist, value))
                {
                    Entity.Poslist = value;
                    RaisePropertyChanged(() => Poslist);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.ReportType"/>
        /// </summary>
        public string ReportType
        {
            get { return Entity != null ? Entity.ReportType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportType, value))
                {
                    Entity.ReportType = value;
                    RaisePropertyChanged(() => ReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobAuxLubeOil"/>
        /// </summary>
        public decimal RobAuxLubeOil
        {
            get { return Entity != null ? Entity.RobAuxLubeOil : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.RobAuxLubeOil, value))
                {
                    Entity.RobAuxLubeOil = value;
                    RaisePropertyChanged(() => RobAuxLubeOil);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobBilge"/>
        /// </summary>
        public decimal? RobBilge
        {
            get { return Entity != null ? Entity.RobBilge : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobBilge, value))
                {
                    Entity.RobBilge = value;
                    RaisePropertyChanged(() => RobBilge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobClo"/>
        /// </summary>
        public decimal RobClo
        {
            get { return Entity != null ? Entity.RobClo : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.RobClo, value))
                {
                    Entity.RobClo = value;
                    RaisePropertyChanged(() => RobClo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobCrankCase"/>
        /// </summary>
        public decimal RobCrankCase
        {
            get { return Entity != null ? Entity.RobCrankCase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.RobCrankCase, value))
                {
                    Entity.RobCrankCase = value;
                    RaisePropertyChanged(() => RobCrankCase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobDo"/>
        /// </summary>
        public string RobDo
        {
            get { return Entity != null ? Entity.RobDo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobDo, value))
                {
                    Entity.RobDo = value;
                    RaisePropertyChanged(() => RobDo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobDomestic"/>
        /// </summary>
        public decimal RobDomestic
        {
            get { return Entity != null ? Entity.RobDomestic : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.RobDomestic, value))
                {
                    Entity.RobDomestic = value;
                    RaisePropertyChanged(() => RobDomestic);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobFo"/>
        /// </summary>
        public string RobFo
        {
            get { return Entity != null ? Entity.RobFo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobFo, value))
                {
                    Entity.RobFo = value;
                    RaisePropertyChanged(() => RobFo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobGo"/>
        /// </summary>
        public string RobGo
        {
            get { return Entity != null ? Entity.RobGo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobGo, value))
                {
                    Entity.RobGo = value;
                    RaisePropertyChanged(() => RobGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLng"/>
        /// </summary>
        public decimal RobLng
        {
            get { return Entity != null ? Entity.RobLng : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLng, value))
                {
                    Entity.RobLng = value;
                    RaisePropertyChanged(() => RobLng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLngCargo"/>
        /// </summary>
        public string RobLngCargo
        {
            get { return Entity != null ? Entity.RobLngCargo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLngCargo, value))
                {
                    Entity.RobLngCargo = value;
                    RaisePropertyChanged(() => RobLngCargo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLsfo"/>
        /// </summary>
        public string RobLsfo
        {
            get { return Entity != null ? Entity.RobLsfo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLsfo, value))
                {
                    Entity.RobLsfo = value;
                    RaisePropertyChanged(() => RobLsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSewage"/>
        /// </summary>
        public decimal? RobSewage
        {
            get { return Entity != null ? Entity.RobSewage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSewage, value))
                {
                    Entity.RobSewage = value;
                    RaisePropertyChanged(() => RobSewage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSewageGreyWater"/>
        /// </summary>
        public string RobSewageGreyWater
        {
            get { return Entity != null ? Entity.RobSewageGreyWater : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSewageGreyWater, value))
                {
                    Entity.RobSewageGreyWater = value;
                    RaisePropertyChanged(() => RobSewageGreyWater);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSlops"/>
        /// </summary>
        public decimal? RobSlops
        {
            get { return Entity != null ? Entity.RobSlops : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSlops, value))
                {
                    Entity.RobSlops = value;
                    RaisePropertyChanged(() => RobSlops);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSludge"/>
        /// </summary>
        public decimal? RobSludge
        {
            get { return Entity != null ? Entity.RobSludge : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSludge, value))
                {
                    Entity.RobSludge = value;
                    RaisePropertyChanged(() => RobSludge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobTechnical"/>
        /// </summary>
        public string RobTechnical
        {
            get { return Entity != null ? Entity.RobTechnical : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobTechnical, value))
                {
                    Entity.RobTechnical = value;
                    RaisePropertyChanged(() => RobTechnical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaBallastQty"/>
        /// </summary>
        public decimal? SpaBallastQty
        {
            get { return Entity != null ? Entity.SpaBallastQty : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaBallastQty, value))
                {
                    Entity.SpaBallastQty = value;
                    RaisePropertyChanged(() => SpaBallastQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaCargoQty"/>
        /// </summary>
        public decimal? SpaCargoQty
        {
            get { return Entity != null ? Entity.SpaCargoQty : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaCargoQty, value))
                {
                    Entity.SpaCargoQty = value;
                    RaisePropertyChanged(() => SpaCargoQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaDate"/>
        /// </summary>
        public DateTime SpaDate
        {
            get { return Entity != null ? Entity.SpaDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDate, value))
                {
                    Entity.SpaDate = value;
                    RaisePropertyChanged(() => SpaDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaGeneralLubeOilRob"/>
        /// </summary>
        public decimal? SpaGeneralLubeOilRob
        {
            get { return Entity != null ? Entity.SpaGeneralLubeOilRob : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaGeneralLubeOilRob, value))
                {
                    Entity.SpaGeneralLubeOilRob = value;
                    RaisePropertyChanged(() => SpaGeneralLubeOilRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaSecurity"/>
        /// </summary>
        public string SpaSecurity
        {
            get { return Entity != null ? Entity.SpaSecurity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaSecurity, value))
                {
                    Entity.SpaSecurity = value;
                    RaisePropertyChanged(() => SpaSecurity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.TotRev2"/>
        /// </summary>
        public float? TotRev2
        {
            get { return Entity != null ? Entity.TotRev2 : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotRev2, value))
                {
                    Entity.TotRev2 = value;
                    RaisePropertyChanged(() => TotRev2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
