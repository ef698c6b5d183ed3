/*
 * Wraps a CrewAttributeValueMain entity so views can show and edit one attribute value linked to a
 * crew, with separate typed slots for numeric, text, boolean and date values alongside the
 * identifiers. Property reads go to the entity and return the type's default when there is none.
 * Writes reach the entity only when one is present and the value changed, and then raise
 * notification and call AddConditionalIsDirty. Two extra properties, the selected data type and
 * the nullable flag, are held on the view model only and are not written to the entity by this
 * class.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew attribute value main, as its views show and edit it.
    /// </summary>
    public class CrewAttributeValueMainViewModel : BaseEntityWrapper<CrewAttributeValueMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passes false as the third base argument and forwards both
        /// optional flags unchanged.
        /// </summary>
        public CrewAttributeValueMainViewModel(CrewAttributeValueMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew attribute value main; the caller fills it in.
        /// </summary>
        public CrewAttributeValueMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewAttributeValueMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity or navigation context is handed to the base here; every property below
        /// tolerates a null Entity, reading defaults and ignoring writes.
        /// </summary>
        public CrewAttributeValueMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AtbValueNumeric"/>
        /// </summary>
        public decimal? AtbValueNumeric
        {
            // decimal? keeps "no numeric value" distinct from zero; with no entity this reads
            // null.
            get { return Entity != null ? Entity.AtbValueNumeric : default(decimal?); }
            set
            {
                // Equals unboxes to Decimal.Equals, which compares numeric value, so setting 1.5
                // while 1.50 is stored counts as no change and the stored 1.50 is kept.
                if (Entity != null && !Equals(Entity.AtbValueNumeric, value))
                {
                    Entity.AtbValueNumeric = value;
                    RaisePropertyChanged(() => AtbValueNumeric);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AttributeValue"/>
        /// </summary>
        public string AttributeValue
        {
            get { return Entity != null ? Entity.AttributeValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeValue, value))
                {
                    Entity.AttributeValue = value;
                    RaisePropertyChanged(() => AttributeValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AttributeValueBoolean"/>
        /// </summary>
        public bool? AttributeValueBoolean
        {
            // Three states: true, false, or null when the value is unset or there is no entity.
            get { return Entity != null ? Entity.AttributeValueBoolean : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeValueBoolean, value))
                {
                    Entity.AttributeValueBoolean = value;
                    RaisePropertyChanged(() => AttributeValueBoolean);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AttributeValueDate"/>
        /// </summary>
        public System.DateTime? AttributeValueDate
        {
            // DateTime equality compares ticks, so changing only the time of day on the same date
            // still counts as a change and marks dirty.
            get { return Entity != null ? Entity.AttributeValueDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeValueDate, value))
                {
                    Entity.AttributeValueDate = value;
                    RaisePropertyChanged(() => AttributeValueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.AttributeValueId"/>
        /// </summary>
        public string AttributeValueId
        {
            get { return Entity != null ? Entity.AttributeValueId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeValueId, value))
                {
                    Entity.AttributeValueId = value;
                    RaisePropertyChanged(() => AttributeValueId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAttributeValueMain.IsMultiple"/>
        /// </summary>
        public bool IsMultiple
        {
            // Non-nullable, so without an entity this reads false, the same as an entity whose
            // flag is off.
            get { return Entity != null ? Entity.IsMultiple : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMultiple, value))
                {
                    Entity.IsMultiple = value;
                    RaisePropertyChanged(() => IsMultiple);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for the selected data type, held on the view model only.
        /// </summary>
        private int _selectedAttributeDataType;
        /// <summary>
        /// The data type of the attribute the value is for.
        /// </summary>
        public int SelectedAttributeDataType
        {
            get { return _selectedAttributeDataType; }
            // Goes through the base Set helper instead of the entity write path, so this setter
            // does not call AddConditionalIsDirty itself.
            set { Set(() => SelectedAttributeDataType, ref _selectedAttributeDataType, value); }
        }

        /// <summary>
        /// Like the data type, this flag is view-model state and works whether or not an entity is
        /// present.
        /// </summary>
        private bool _isNullable;
        /// <summary>
        /// Whether the attribute may be left without a value.
        /// </summary>
        public bool IsNullable
        {
            get { return _isNullable; }
            // Set here leaves the entity untouched, so this flag is kept apart from the entity's
            // own values.
            set { Set(() => IsNullable, ref _isNullable, value); }
        }
    }
}
