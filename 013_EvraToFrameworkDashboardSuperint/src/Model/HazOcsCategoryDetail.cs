namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// Category wise all status details
    /// </summary>
    public class HazOcsCategoryDetail
    {
        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the unsafe act open.
        /// </summary>
        /// <value>
        /// The unsafe act open.
        /// </value>
        public int UnsafeActOpen { get; set; }

        /// <summary>
        /// Gets or sets the unsafe act closed.
        /// </summary>
        /// <value>
        /// The unsafe act closed.
        /// </value>
        public int UnsafeActClosed { get; set; }

        /// <summary>
        /// Gets or sets the near miss open.
        /// </summary>
        /// <value>
        /// The near miss open.
        /// </value>
        public int NearMissOpen { get; set; }

        /// <summary>
        /// Gets or sets the near miss closed.
        /// </summary>
        /// <value>
        /// The near miss closed.
        /// </value>
        public int NearMissClosed { get; set; }

        /// <summary>
        /// Gets or sets the accident open.
        /// </summary>
        /// <value>
        /// The accident open.
        /// </value>
        public int AccidentOpen { get; set; }

        /// <summary>
        /// Gets or sets the accident closed.
        /// </summary>
        /// <value>
        /// The accident closed.
        /// </value>
        public int AccidentClosed { get; set; }

        /// <summary>
        /// Gets or sets the incident open.
        /// </summary>
        /// <value>
        /// The incident open.
        /// </value>
        public int IncidentOpen { get; set; }

        /// <summary>
        /// Gets or sets the incident closed.
        /// </summary>
        /// <value>
        /// The incident closed.
        /// </value>
        public int IncidentClosed { get; set; }
    }
}
