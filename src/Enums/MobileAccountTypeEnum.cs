namespace Profile.MobileDevice.DTO.Enums
{
    /// <summary>
    /// Account is of which type?
    /// </summary>
    public enum MobileAccountTypeEnum
    {
        /// <summary>
        /// If the account is not valid (invalid cell number, email address, etc.).
        /// </summary>
        Invalid,

        /// <summary>
        /// Account is an email address.
        /// </summary>
        Email,

        /// <summary>
        /// Account is a cell number.
        /// </summary>
        Cell
    }
}
