namespace EvraTo.Framework.AccountMaintenance.Model
{
    #region Namespace Using Directives


    #endregion

    /// <summary>
    /// The types of auxiliary entities.
    /// </summary>
    public enum AuxiliaryEntityTypes
    {
        /// <summary>
        /// Represents Auxiliary7.
        /// </summary>
        Auxiliary7,

        /// <summary>
        /// Represents Auxiliary8.
        /// </summary>
        Auxiliary8,

        /// <summary>
        /// Represents Auxiliary9.
        /// </summary>
        Auxiliary9,

        /// <summary>
        /// Represents Department.
        /// </summary>
        Department,

        /// <summary>
        /// Represents Employee.
        /// </summary>
        Employee,

        /// <summary>
        /// Represents Expense.
        /// </summary>
        Expense,

        /// <summary>
        /// Represents Group.
        /// </summary>
        Group,

        /// <summary>
        /// Represents Project.
        /// </summary>
        Project
    }
}
