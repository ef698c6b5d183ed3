namespace EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager
{
    /// <summary>
    /// Class VLibraryPagedResponse.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class VLibraryPagedResponse<T>
    {
        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        public T result { get; set; }

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>The page number.</value>
        public int pageNumber { get; set; }

        /// <summary>
        /// Gets or sets the size of the page.
        /// </summary>
        /// <value>The size of the page.</value>
        public int pageSize { get; set; }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public int totalCount { get; set; }

        /// <summary>
        /// Gets the total pages.
        /// </summary>
        /// <value>The total pages.</value>
        public int totalPages
        {
            // Computed on each read and never stored. It has no setter, but Newtonsoft.Json still
            // writes it out when serializing.
            get
            {
                // The result depends on the current totalCount and pageSize, so it changes
                // whenever either of them is set.
                return GetTotalPages();
            }

        }

        /// <summary>
        /// Gets the total pages.
        /// </summary>
        /// <returns>System.Int32.</returns>
        private int GetTotalPages()
        {
            // A totalCount of zero or below always reports one page, so an empty result still
            // shows "page 1 of 1".
            if (totalCount > 0)
            {
                // Integer division truncates: 25 / 10 gives 2. A pageSize of 0 with a positive
                // totalCount throws DivideByZeroException here.
                int firstresultWithoutDecimal = totalCount / pageSize;
                // The decimal quotient keeps the remainder: 25 / 10 gives 2.5.
                decimal exactResult = (decimal)totalCount / (decimal)pageSize;

                // A fractional quotient means a partly filled last page, so round up. For example,
                // 20 / 10 gives 2 pages, and 25 / 10 gives 2.5, which becomes 3 pages.
                if (exactResult > firstresultWithoutDecimal)
                {
                    // The assignment only changes the local variable; the value returned is the
                    // count plus one.
                    return firstresultWithoutDecimal = firstresultWithoutDecimal + 1;
                }
                else { return firstresultWithoutDecimal; };

            }
            else { return 1; };
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is internet off.
        /// </summary>
        /// <value><c>true</c> if this instance is internet off; otherwise, <c>false</c>.</value>
        public bool IsInternetOff { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is server down.
        /// </summary>
        /// <value><c>true</c> if this instance is server down; otherwise, <c>false</c>.</value>
        public bool IsServerDown { get; set; }
    }
}
