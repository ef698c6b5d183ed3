/*
 * Wraps a CIICargoDischargeSetupDetail, which can stand for a category holding types or a type
 * holding attributes, and builds matching view-model trees for the setup screens. The richest
 * constructor walks the entity's TypeList recursively and wraps every AttributeDetails item. It
 * hands each attribute the same unit list and the same change callback, so edits anywhere in the
 * tree reach one handler. The other constructors leave TypeList and AttributeList null.
 * Entity-backed properties write only on a real change, notify, then call AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cii cargo discharge setup detail, as its views show and edit it.
    /// </summary>
    public class CIICargoDischargeSetupDetailViewModel : BaseEntityWrapper<CIICargoDischargeSetupDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps the entity only. TypeList and AttributeList stay null, so views using this
        /// constructor get no children.
        /// </summary>
        public CIICargoDischargeSetupDetailViewModel(CIICargoDischargeSetupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base. The properties read as null until one is set, and the
        /// child lists stay null.
        /// </summary>
        public CIICargoDischargeSetupDetailViewModel()
        {
        }

        /// <summary>
        /// A category or type of the vessel's setup, with its types and attributes in their view models;
        /// the attributes pick their unit from <paramref name="unitTypes"/> and report edits through
        /// <paramref name="raiseCommandChanges"/>.
        /// </summary>
        public CIICargoDischargeSetupDetailViewModel(CIICargoDischargeSetupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, List<PosAttributeLookupDetail> unitTypes, Action raiseCommandChanges)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Recurses once per nesting level. A category with 2 types, each holding 3 attributes,
            // yields a TypeList of 2 wrappers whose AttributeLists hold 3 each, all sharing
            // unitTypes and raiseCommandChanges. A null entity or TypeList leaves TypeList null
            // rather than empty.
            TypeList = entity?.TypeList?.Select(x => new CIICargoDischargeSetupDetailViewModel(x, navigationContext, isStartMarkingDirty, unitTypes, raiseCommandChanges)).ToList();
            // All attribute wrappers get the same unitTypes list object. Their OnValuesChanged
            // fires only when a parameter or unit changes.
            AttributeList = entity?.AttributeDetails?.Select(x => new CIICargoDischargeSetupAttributeDetailViewModel(x, navigationContext, isStartMarkingDirty) { UnitTypes = unitTypes, OnValuesChanged = raiseCommandChanges }).ToList();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.AttributeDetails"/>
        /// </summary>
        public List<CIICargoDischargeSetupAttributeDetail> AttributeDetails
        {
            // Returns the entity's own list, so edits made through it change the entity directly,
            // without notifying or calling AddConditionalIsDirty.
            get { return Entity != null ? Entity.AttributeDetails : default(List<CIICargoDischargeSetupAttributeDetail>); }
            set
            {
                // Lists compare by reference, so assigning the same list back is no change, while
                // a new list with equal items is a change. AttributeList is not rebuilt either
                // way.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.CdsId"/>
        /// </summary>
        public string CdsId
        {
            get { return Entity != null ? Entity.CdsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdsId, value))
                {
                    Entity.CdsId = value;
                    RaisePropertyChanged(() => CdsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.EquipmentCount"/>
        /// </summary>
        public int? EquipmentCount
        {
            // A missing entity reads as null, the same as an unset count.
            get { return Entity != null ? Entity.EquipmentCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentCount, value))
                {
                    Entity.EquipmentCount = value;
                    RaisePropertyChanged(() => EquipmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // IsDeleted is nullable here, so null means either no entity or an unset flag.
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.PlkIdCategory"/>
        /// </summary>
        public string PlkIdCategory
        {
            get { return Entity != null ? Entity.PlkIdCategory : default(string); }
            set
            {
                // Changing the category does not rebuild TypeList; the child wrappers built at
                // construction remain.
                if (Entity != null && !Equals(Entity.PlkIdCategory, value))
                {
                    Entity.PlkIdCategory = value;
                    RaisePropertyChanged(() => PlkIdCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.PlkIdType"/>
        /// </summary>
        public string PlkIdType
        {
            get { return Entity != null ? Entity.PlkIdType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdType, value))
                {
                    Entity.PlkIdType = value;
                    RaisePropertyChanged(() => PlkIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The types of a category, in their view models.
        /// </summary>
        public List<CIICargoDischargeSetupDetailViewModel> TypeList { get; set; }

        /// <summary>
        /// The attributes of a type, in their view models.
        /// </summary>
        public List<CIICargoDischargeSetupAttributeDetailViewModel> AttributeList { get; set; }

        /// <summary>
        /// The name of the vessel the setup belongs to.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.VesId"/>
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
