namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Named set of default uniform sizes; unlike CrewUniformDetail it has no size list.
    /// </summary>
    public class CrewUniformTemplateDetail
    {
        /// <summary>
        /// Gets or sets template id
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets template name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets chest size in cm
        /// </summary>
        public int? ChestSizeCm { get; set; }

        /// <summary>
        /// Gets or sets waist size in cm
        /// </summary>
        public int? WaistSizeCm { get; set; }

        /// <summary>
        /// Gets or sets collar size in cm
        /// </summary>
        public int? CollarSizeCm { get; set; }

        /// <summary>
        /// Gets or sets sweater size in cm
        /// </summary>
        public int? SweaterSizeCm { get; set; }

        /// <summary>
        /// Gets or sets inside leg size in cm
        /// </summary>
        public int? InsideLegSizeCm { get; set; }

        /// <summary>
        /// Gets or sets shoe size in cm
        /// </summary>
        public int? ShoeSizeCm { get; set; }

        /// <summary>
        /// Gets or sets shoe width
        /// </summary>
        public string ShoeWidth { get; set; }

        /// <summary>
        /// Gets or sets boiler suit size
        /// </summary>
        public int? BoilerSuitSize { get; set; }
    }
}
