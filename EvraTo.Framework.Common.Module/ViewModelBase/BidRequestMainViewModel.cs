/*
 * Wraps a BidRequestMain DTO for views. Most properties pass straight through to the entity: with
 * no entity they read a type default, and on a real change they write it, raise a change notice
 * and then call AddConditionalIsDirty. Two year pickers turn the entity's nullable year integers
 * into DateTime values on 1 January and back. Six nationality properties for crew options A, B and
 * C read and write the first crew option of that number in BidRequestsCrewOptions, and fall back
 * to private fields when no such option is loaded. UpdateNationalitiesForCrewOptions pushes those
 * values onto the list, while the add-mode flag and two lookup selections live only in this view
 * model.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bid request main, as its views show and edit it.
    /// </summary>
    public class BidRequestMainViewModel : BaseEntityWrapper<BidRequestMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with a third base argument of false. The constructor that
        /// builds a new BidRequestMain passes true instead and always asks for delete confirmation.
        /// </summary>
        public BidRequestMainViewModel(BidRequestMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty bid request main; the caller fills it in.
        /// </summary>
        public BidRequestMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BidRequestMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses the base's parameterless constructor. Whenever Entity is null, every entity-backed
        /// getter below returns its type's default and every such setter does nothing.
        /// </summary>
        public BidRequestMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BidRequestMain.AuxiliaryEngineMaker"/>
        /// </summary>
        public string AuxiliaryEngineMaker
        {
            // Reads null when no entity is held, the same as an entity whose maker is unset.
            get { return Entity != null ? Entity.AuxiliaryEngineMaker : default(string); }
            set
            {
                // Strings compare by value, ordinally and case-sensitively, so changing "abc" to
                // "ABC" counts as a change and reaches AddConditionalIsDirty. Assigning an equal
                // string does not.
                if (Entity != null && !Equals(Entity.AuxiliaryEngineMaker, value))
                {
                    Entity.AuxiliaryEngineMaker = value;
                    RaisePropertyChanged(() => AuxiliaryEngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.AuxiliaryEngineMcr"/>
        /// </summary>
        public double? AuxiliaryEngineMcr
        {
            get { return Entity != null ? Entity.AuxiliaryEngineMcr : default(double?); }
            set
            {
                // A nullable double boxes to null or to a double, so null against 0.0 is a change.
                // Double.Equals treats NaN as equal to NaN, so writing NaN over NaN is ignored.
                if (Entity != null && !Equals(Entity.AuxiliaryEngineMcr, value))
                {
                    Entity.AuxiliaryEngineMcr = value;
                    RaisePropertyChanged(() => AuxiliaryEngineMcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.AuxiliaryEngineModel"/>
        /// </summary>
        public string AuxiliaryEngineModel
        {
            get { return Entity != null ? Entity.AuxiliaryEngineModel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineModel, value))
                {
                    Entity.AuxiliaryEngineModel = value;
                    RaisePropertyChanged(() => AuxiliaryEngineModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidCba"/>
        /// </summary>
        public bool? BidCba
        {
            get { return Entity != null ? Entity.BidCba : default(bool?); }
            set
            {
                // The three states null, false and true are all distinct here, so clearing a
                // checked value back to null counts as a change.
                if (Entity != null && !Equals(Entity.BidCba, value))
                {
                    Entity.BidCba = value;
                    RaisePropertyChanged(() => BidCba);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidDueDate"/>
        /// </summary>
        public DateTime? BidDueDate
        {
            get { return Entity != null ? Entity.BidDueDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in DateTimeKind
                // is treated as unchanged, and the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.BidDueDate, value))
                {
                    Entity.BidDueDate = value;
                    RaisePropertyChanged(() => BidDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            get { return Entity != null ? Entity.BidRequestId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidRequestNumber"/>
        /// </summary>
        public string BidRequestNumber
        {
            get { return Entity != null ? Entity.BidRequestNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestNumber, value))
                {
                    Entity.BidRequestNumber = value;
                    RaisePropertyChanged(() => BidRequestNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidRequestsCrewOptions"/>
        /// </summary>
        public List<EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BidRequestsCrewOption> BidRequestsCrewOptions
        {
            // The nationality properties search whatever list this returns. Assigning a new list
            // therefore changes what they show, but no notice is raised for those six properties.
            get { return Entity != null ? Entity.BidRequestsCrewOptions : default(List<EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BidRequestsCrewOption>); }
            set
            {
                // Lists compare by reference. A new list with the same items counts as a change,
                // but adding or removing items in the current list goes through no setter and
                // raises no notice or dirty call.
                if (Entity != null && !Equals(Entity.BidRequestsCrewOptions, value))
                {
                    Entity.BidRequestsCrewOptions = value;
                    RaisePropertyChanged(() => BidRequestsCrewOptions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BidSfownerName"/>
        /// </summary>
        public string BidSfownerName
        {
            get { return Entity != null ? Entity.BidSfownerName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidSfownerName, value))
                {
                    Entity.BidSfownerName = value;
                    RaisePropertyChanged(() => BidSfownerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BrtId"/>
        /// </summary>
        public string BrtId
        {
            get { return Entity != null ? Entity.BrtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BrtId, value))
                {
                    Entity.BrtId = value;
                    RaisePropertyChanged(() => BrtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BtaId"/>
        /// </summary>
        public string BtaId
        {
            get { return Entity != null ? Entity.BtaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BtaId, value))
                {
                    Entity.BtaId = value;
                    RaisePropertyChanged(() => BtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BudgetBidRequestVessels"/>
        /// </summary>
        public List<EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel> BudgetBidRequestVessels
        {
            get { return Entity != null ? Entity.BudgetBidRequestVessels : default(List<EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel>); }
            set
            {
                // Compared by reference, like the crew options list; editing the held list in
                // place bypasses this setter.
                if (Entity != null && !Equals(Entity.BudgetBidRequestVessels, value))
                {
                    Entity.BudgetBidRequestVessels = value;
                    RaisePropertyChanged(() => BudgetBidRequestVessels);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BudgetFrom"/>
        /// </summary>
        public DateTime? BudgetFrom
        {
            get { return Entity != null ? Entity.BudgetFrom : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetFrom, value))
                {
                    Entity.BudgetFrom = value;
                    RaisePropertyChanged(() => BudgetFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BudgetMonth"/>
        /// </summary>
        public decimal? BudgetMonth
        {
            get { return Entity != null ? Entity.BudgetMonth : default(decimal?); }
            set
            {
                // Decimal equality ignores scale. Replacing 1.5m with 1.50m is seen as no change,
                // and the entity keeps 1.5m.
                if (Entity != null && !Equals(Entity.BudgetMonth, value))
                {
                    Entity.BudgetMonth = value;
                    RaisePropertyChanged(() => BudgetMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BudgetTo"/>
        /// </summary>
        public DateTime? BudgetTo
        {
            get { return Entity != null ? Entity.BudgetTo : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetTo, value))
                {
                    Entity.BudgetTo = value;
                    RaisePropertyChanged(() => BudgetTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            get { return Entity != null ? Entity.BudgetYear : default(int?); }
            set
            {
                // SelectedYear reads this same entity field, but only BudgetYear is announced from
                // here.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.BuiltYear"/>
        /// </summary>
        public int? BuiltYear
        {
            get { return Entity != null ? Entity.BuiltYear : default(int?); }
            set
            {
                // SelectedBuiltYear reads this same field, but only BuiltYear is announced from
                // here.
                if (Entity != null && !Equals(Entity.BuiltYear, value))
                {
                    Entity.BuiltYear = value;
                    RaisePropertyChanged(() => BuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity != null ? Entity.ClientName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.CntId"/>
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
        /// <see cref="BidRequestMain.CrewComplement"/>
        /// </summary>
        public int? CrewComplement
        {
            get { return Entity != null ? Entity.CrewComplement : default(int?); }
            set
            {
                // Null and 0 are different values here, so clearing a complement of 0 to null
                // counts as a change.
                if (Entity != null && !Equals(Entity.CrewComplement, value))
                {
                    Entity.CrewComplement = value;
                    RaisePropertyChanged(() => CrewComplement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.DeadWeight"/>
        /// </summary>
        public double? DeadWeight
        {
            get { return Entity != null ? Entity.DeadWeight : default(double?); }
            set
            {
                if (Entity != null && !Equals(Entity.DeadWeight, value))
                {
                    Entity.DeadWeight = value;
                    RaisePropertyChanged(() => DeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.HullValue"/>
        /// </summary>
        public double? HullValue
        {
            get { return Entity != null ? Entity.HullValue : default(double?); }
            set
            {
                // Doubles compare exactly, so 0.1 + 0.2 written over 0.3 counts as a change,
                // because the two sums differ in their last bits.
                if (Entity != null && !Equals(Entity.HullValue, value))
                {
                    Entity.HullValue = value;
                    RaisePropertyChanged(() => HullValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.Imonumber"/>
        /// </summary>
        public string Imonumber
        {
            get { return Entity != null ? Entity.Imonumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Imonumber, value))
                {
                    Entity.Imonumber = value;
                    RaisePropertyChanged(() => Imonumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.IsDirectEmployment"/>
        /// </summary>
        public bool? IsDirectEmployment
        {
            get { return Entity != null ? Entity.IsDirectEmployment : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDirectEmployment, value))
                {
                    Entity.IsDirectEmployment = value;
                    RaisePropertyChanged(() => IsDirectEmployment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.MainEngineMaker"/>
        /// </summary>
        public string MainEngineMaker
        {
            get { return Entity != null ? Entity.MainEngineMaker : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMaker, value))
                {
                    Entity.MainEngineMaker = value;
                    RaisePropertyChanged(() => MainEngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.MainEngineMcr"/>
        /// </summary>
        public double? MainEngineMcr
        {
            get { return Entity != null ? Entity.MainEngineMcr : default(double?); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMcr, value))
                {
                    Entity.MainEngineMcr = value;
                    RaisePropertyChanged(() => MainEngineMcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.MainEngineModel"/>
        /// </summary>
        public string MainEngineModel
        {
            get { return Entity != null ? Entity.MainEngineModel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineModel, value))
                {
                    Entity.MainEngineModel = value;
                    RaisePropertyChanged(() => MainEngineModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.ManagementFees"/>
        /// </summary>
        public decimal? ManagementFees
        {
            // With no entity this reads null rather than 0.
            get { return Entity != null ? Entity.ManagementFees : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementFees, value))
                {
                    Entity.ManagementFees = value;
                    RaisePropertyChanged(() => ManagementFees);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.ManagementTypeId"/>
        /// </summary>
        public string ManagementTypeId
        {
            get { return Entity != null ? Entity.ManagementTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementTypeId, value))
                {
                    Entity.ManagementTypeId = value;
                    RaisePropertyChanged(() => ManagementTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.MarineOperationsTechnicalOffice"/>
        /// </summary>
        public string MarineOperationsTechnicalOffice
        {
            get { return Entity != null ? Entity.MarineOperationsTechnicalOffice : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MarineOperationsTechnicalOffice, value))
                {
                    Entity.MarineOperationsTechnicalOffice = value;
                    RaisePropertyChanged(() => MarineOperationsTechnicalOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.NoOfVessels"/>
        /// </summary>
        public int? NoOfVessels
        {
            get { return Entity != null ? Entity.NoOfVessels : default(int?); }
            set
            {
                // Equal values such as 3 over 3 are skipped, while null over 0 is a change.
                if (Entity != null && !Equals(Entity.NoOfVessels, value))
                {
                    Entity.NoOfVessels = value;
                    RaisePropertyChanged(() => NoOfVessels);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.VesselGroupTypeId"/>
        /// </summary>
        public string VesselGroupTypeId
        {
            get { return Entity != null ? Entity.VesselGroupTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselGroupTypeId, value))
                {
                    Entity.VesselGroupTypeId = value;
                    RaisePropertyChanged(() => VesselGroupTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.WatDescription"/>
        /// </summary>
        public string WatDescription
        {
            get { return Entity != null ? Entity.WatDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WatDescription, value))
                {
                    Entity.WatDescription = value;
                    RaisePropertyChanged(() => WatDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestMain.WatId"/>
        /// </summary>
        public string WatId
        {
            get { return Entity != null ? Entity.WatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WatId, value))
                {
                    Entity.WatId = value;
                    RaisePropertyChanged(() => WatId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The budget year picked: <see cref="BudgetYear"/> as 1 January of that year.
        /// </summary>
        public DateTime? SelectedYear
        {
            // The lifted comparison is false for a null year, so a null, 0 or negative BudgetYear
            // reads as null. A positive year Y reads as midnight on 1 January of Y, and a year
            // above 9999 makes the DateTime constructor throw ArgumentOutOfRangeException.
            get { return Entity != null && Entity.BudgetYear > 0 ? new DateTime(Entity.BudgetYear.Value, 1, 1) : (DateTime?)null; }
            set
            {
                // Only the year of the picked date is compared and stored, so picking another day
                // in the same year is no change. A null pick clears BudgetYear, but only if a year
                // is set.
                if (Entity != null && !Equals(Entity.BudgetYear, value?.Year))
                {
                    Entity.BudgetYear = value?.Year;
                    // The notice names SelectedYear alone, because BudgetYear is written on the
                    // entity directly and not through its own setter.
                    RaisePropertyChanged(() => SelectedYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Holds option A's officers' nationality for when no option A is loaded. Every set writes
        /// it, but the getter reads it only when CrewOption("A") returns null.
        /// </summary>
        private string _optionAOfficersNationality;
        /// <summary>
        /// The officers' nationality of option A.
        /// </summary>
        public string OptionAOfficersNationality
        {
            // The loaded option wins over the field. Once a list containing an option A is
            // assigned, a value kept earlier in the field is no longer shown.
            get { var option = CrewOption("A"); return option != null ? option.OfficersNationalityId : _optionAOfficersNationality; }
            // Writes the option when one exists, always updates the field and always raises a
            // notice. There is no equality check, and AddConditionalIsDirty is not called here.
            set { var option = CrewOption("A"); if (option != null) option.OfficersNationalityId = value; _optionAOfficersNationality = value; RaisePropertyChanged(() => OptionAOfficersNationality); }
        }

        /// <summary>
        /// Fallback for option A's ratings' nationality while no option A is loaded.
        /// </summary>
        private string _optionARatingsNationality;
        /// <summary>
        /// The ratings' nationality of option A.
        /// </summary>
        public string OptionARatingsNationality
        {
            // Reads the first option A's ratings' nationality, or the field when there is none.
            get { var option = CrewOption("A"); return option != null ? option.RatingsNationalityId : _optionARatingsNationality; }
            // Writes both places and always notifies, with no equality check or
            // AddConditionalIsDirty call.
            set { var option = CrewOption("A"); if (option != null) option.RatingsNationalityId = value; _optionARatingsNationality = value; RaisePropertyChanged(() => OptionARatingsNationality); }
        }

        /// <summary>
        /// Fallback for option B's officers' nationality, used only while CrewOption("B") is null.
        /// </summary>
        private string _optionBOfficersNationality;
        /// <summary>
        /// The officers' nationality of option B.
        /// </summary>
        public string OptionBOfficersNationality
        {
            get { var option = CrewOption("B"); return option != null ? option.OfficersNationalityId : _optionBOfficersNationality; }
            // Works like option A's setter, but keyed on "B".
            set { var option = CrewOption("B"); if (option != null) option.OfficersNationalityId = value; _optionBOfficersNationality = value; RaisePropertyChanged(() => OptionBOfficersNationality); }
        }

        /// <summary>
        /// Fallback for option B's ratings' nationality.
        /// </summary>
        private string _optionBRatingsNationality;
        /// <summary>
        /// The ratings' nationality of option B.
        /// </summary>
        public string OptionBRatingsNationality
        {
            get { var option = CrewOption("B"); return option != null ? option.RatingsNationalityId : _optionBRatingsNationality; }
            set { var option = CrewOption("B"); if (option != null) option.RatingsNationalityId = value; _optionBRatingsNationality = value; RaisePropertyChanged(() => OptionBRatingsNationality); }
        }

        /// <summary>
        /// Fallback for option C's officers' nationality, used only while CrewOption("C") is null.
        /// </summary>
        private string _optionCOfficersNationality;
        /// <summary>
        /// The officers' nationality of option C.
        /// </summary>
        public string OptionCOfficersNationality
        {
            get { var option = CrewOption("C"); return option != null ? option.OfficersNationalityId : _optionCOfficersNationality; }
            // Works like option A's setter, but keyed on "C".
            set { var option = CrewOption("C"); if (option != null) option.OfficersNationalityId = value; _optionCOfficersNationality = value; RaisePropertyChanged(() => OptionCOfficersNationality); }
        }

        /// <summary>
        /// Fallback for option C's ratings' nationality.
        /// </summary>
        private string _optionCRatingsNationality;
        /// <summary>
        /// The ratings' nationality of option C.
        /// </summary>
        public string OptionCRatingsNationality
        {
            get { var option = CrewOption("C"); return option != null ? option.RatingsNationalityId : _optionCRatingsNationality; }
            set { var option = CrewOption("C"); if (option != null) option.RatingsNationalityId = value; _optionCRatingsNationality = value; RaisePropertyChanged(() => OptionCRatingsNationality); }
        }
        #endregion

        /// <summary>
        /// The loaded crew option of that number (the nationalities are read from and written to it).
        /// </summary>
        private EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BidRequestsCrewOption CrewOption(string optionNumber)
        {
            // List.Find returns the first option whose OptionNumber equals the text exactly and
            // case-sensitively, or null when none matches. Null also comes back when no list is
            // loaded. Every nationality get or set repeats this linear search.
            return BidRequestsCrewOptions != null ? BidRequestsCrewOptions.Find(x => x.OptionNumber == optionNumber) : null;
        }

        /// <summary>
        /// Kept only in this view model and never written to the entity.
        /// </summary>
        private bool _isAddBidRequest;

        /// <summary>
        /// True while a new bid request is added (not an existing one edited).
        /// </summary>
        public bool IsAddBidRequest
        {
            get { return _isAddBidRequest; }
            // Set stores the flag and raises its notice. AddConditionalIsDirty is not called, so
            // toggling add mode is kept apart from the entity edits above.
            set { Set(() => IsAddBidRequest, ref _isAddBidRequest, value); }
        }

        /// <summary>
        /// The picked flag lookup, kept only in this view model. Nothing in this class copies it to
        /// the entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedVesselFlag;

        /// <summary>
        /// The vessel's flag picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedVesselFlag
        {
            get { return _selectedVesselFlag; }
            // Set stores the lookup and notifies, without calling AddConditionalIsDirty.
            set { Set(() => SelectedVesselFlag, ref _selectedVesselFlag, value); }
        }

        /// <summary>
        /// The picked trading-area lookup, kept only here. Nothing in this class writes it to the
        /// entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTradingArea;

        /// <summary>
        /// The trading area picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedTradingArea
        {
            get { return _selectedTradingArea; }
            // Set stores the lookup and notifies, without calling AddConditionalIsDirty.
            set { Set(() => SelectedTradingArea, ref _selectedTradingArea, value); }
        }

        /// <summary>
        /// The built year picked: <see cref="BuiltYear"/> as 1 January of that year.
        /// </summary>
        public DateTime? SelectedBuiltYear
        {
            // A null, 0 or negative BuiltYear reads as null. A positive year Y reads as 1 January
            // of Y, and a year above 9999 throws in the DateTime constructor.
            get { return Entity != null && Entity.BuiltYear > 0 ? new DateTime(Entity.BuiltYear.Value, 1, 1) : (DateTime?)null; }
            set
            {
                // Only the year counts, so picking another date in the same built year is no
                // change.
                if (Entity != null && !Equals(Entity.BuiltYear, value?.Year))
                {
                    Entity.BuiltYear = value?.Year;
                    // Only SelectedBuiltYear is announced, because BuiltYear is set on the entity
                    // directly.
                    RaisePropertyChanged(() => SelectedBuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A new bid request needs its client.
        /// </summary>
        public void AddClientValidation()
        {
            // Registers a rule on ClientName. It returns the message when the name is null, empty
            // or only whitespace, and null otherwise, so a name of three spaces still fails.
            AddPropertyValidation(() => ClientName, () => string.IsNullOrWhiteSpace(ClientName) ? "Client cannot be blank." : null);
        }

        /// <summary>
        /// Copies the officers' and ratings' nationalities picked for options A, B and C into the
        /// bid request's crew options of those numbers.
        /// </summary>
        public void UpdateNationalitiesForCrewOptions()
        {
            // With no list loaded there is nothing to update, and the nationality fields stay as
            // they are.
            if (BidRequestsCrewOptions == null)
            {
                return;
            }
            // Every option in the list is visited, including several that share a number.
            foreach (var option in BidRequestsCrewOptions)
            {
                // OptionNumber is matched exactly, so options numbered anything other than "A",
                // "B" or "C" fall through the switch unchanged.
                switch (option.OptionNumber)
                {
                    case "A":
                        // These reads go through the getters, which take values from the first
                        // option of that number found by CrewOption. Every option sharing a number
                        // therefore ends up with the first one's nationalities.
                        option.OfficersNationalityId = OptionAOfficersNationality;
                        option.RatingsNationalityId = OptionARatingsNationality;
                        break;
                    case "B":
                        // Same copy for option B, read through the B getters.
                        option.OfficersNationalityId = OptionBOfficersNationality;
                        option.RatingsNationalityId = OptionBRatingsNationality;
                        break;
                    case "C":
                        // Same copy for option C, read through the C getters.
                        option.OfficersNationalityId = OptionCOfficersNationality;
                        option.RatingsNationalityId = OptionCRatingsNationality;
                        break;
                }
            }
        }
    }
}
