namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> type defines the view model for vessel runway template details.
    /// </summary>
    public class VesselRunwayTemplateDetailsResponseViewModel : BaseEntityWrapper<VesselRunwayTemplateDetailsResponse>, IDragData
    {
        /// <summary>
        /// Gets or sets value of Id 
        /// </summary>
        public int TemplateId
        {
            get
            {
                // With no entity, the template id reads as 0 and the setter does nothing.
                return Entity != null ? Entity.TemplateId : default(int);
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TemplateId, value))
                    {
                        Entity.TemplateId = value;
                        AddConditionalIsDirty();
                    }

                    // PropertyChanged is raised even when the value is unchanged, but only when an
                    // entity is present.
                    RaisePropertyChanged(() => this.TemplateId);
                }
            }
        }

        /// <summary>
        /// Gets or sets Vessel Runway Template Name
        /// </summary>
        public string TemplateName
        {
            get
            {
                return Entity?.TemplateName;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TemplateName, value))
                    {
                        Entity.TemplateName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.TemplateName);
                }
            }
        }

        /// <summary>
        ///  Gets or sets Vessel Runway Template Type 
        /// </summary>
        public string RunwayTypeDescription
        {
            get
            {
                return Entity?.RunwayTypeDescription;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RunwayTypeDescription, value))
                    {
                        Entity.RunwayTypeDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.RunwayTypeDescription);
                }
            }
        }

        /// <summary>
        /// Gets or sets Vessel Runway Template is active
        /// </summary>
        public bool? IsTemplateActive
        {
            get
            {
                return Entity?.IsTemplateActive;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsTemplateActive, value))
                    {
                        Entity.IsTemplateActive = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsTemplateActive);
                }
            }
        }

        /// <summary>
        /// Gets or sets runway type id of template.
        /// </summary>
        public string RvtId
        {
            get
            {
                return Entity?.RvtId;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RvtId, value))
                    {
                        Entity.RvtId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.RvtId);
                }
            }
        }

        /// <summary>
        /// Gets or sets is default of template.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return Entity != null ? Entity.IsDefault : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsDefault, value))
                    {
                        Entity.IsDefault = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsDefault);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether drag column is selected
        /// </summary>
        public bool IsSelected
        {
            get
            {
                // With no entity, the template reads as not selected, and selecting it has no
                // effect.
                return Entity != null ? Entity.IsSelected : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsSelected, value))
                    {
                        Entity.IsSelected = value;
                        // Selecting a template for dragging marks the entity dirty, the same as
                        // editing its stored fields.
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsSelected);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> class.
        /// VesselRunwayTemplateDetailsResponse view model constructor
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="context">context</param>
        public VesselRunwayTemplateDetailsResponseViewModel(VesselRunwayTemplateDetailsResponse entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> class.
        /// VesselRunwayTemplateDetailsResponse view model constructor
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="context">context</param>
        /// <param name="isStartMarkingDirty">isStartMarkingDirty</param>
        public VesselRunwayTemplateDetailsResponseViewModel(VesselRunwayTemplateDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> class.
        /// VesselRunwayTemplateDetailsResponse view model constructor
        /// </summary>
        /// <param name="context">context</param>
        public VesselRunwayTemplateDetailsResponseViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> class.
        /// VesselRunwayTemplateDetailsResponse view model constructor
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="isStartMarkingDirty">isStartMarkingDirty</param>
        public VesselRunwayTemplateDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new VesselRunwayTemplateDetailsResponse(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRunwayTemplateDetailsResponseViewModel"/> class.
        /// VesselRunwayTemplateDetailsResponse view model constructor
        /// </summary>
        public VesselRunwayTemplateDetailsResponseViewModel()
        {
        }

        /// <summary>
        /// Gets title of this drag object
        /// </summary>
        public string DragTitle => TemplateName;
    }
}
