/*
 * Classifies a login value as an email address, a cell number or neither, keeping the probable
 * username alongside.
 */
using Profile.MobileDevice.DTO.Enums;

namespace Profile.MobileDevice.DTO.Results
{
    /// <summary>
    /// The account is either a valid email, cell number, or neither.
    /// </summary>
    public class MobileAccountType
    {
        /// <summary>
        /// Probable username (either email, or cell number, or NULL).
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// What type of login account was provided.
        /// </summary>
        public MobileAccountTypeEnum Type { get; set; }

        /// <summary>
        /// Sets defaults.
        /// </summary>
        public MobileAccountType()
        {
            // Starts as an empty string rather than null, so reading Username before a
            // classification is set never gives null.
            Username = "";
            // Until a caller sets it, every new instance reads as Invalid; Invalid is also the
            // enum's zero value, so this matches the default.
            Type = MobileAccountTypeEnum.Invalid;
        }
    }
}
