namespace Profile.MobileDevice.DTO.Enums
{
    /// <summary>
    /// Registration status
    /// </summary>
    public enum RegistrationStatusEnum
    {
        /// <summary>
        /// No action performed.
        /// </summary>
        NoAction = 0,

        /// <summary>
        /// The device has been successfully registered.
        /// </summary>
        Registered = 1,

        /// <summary>
        /// The device is already registered.
        /// </summary>
        Moved = 2,

        /// <summary>
        /// The device registration has been successful, but the user must still confirm the registration using a code sent to the user's cell phone.
        /// </summary>
        RegisteredPendingVerification = 3,

        /// <summary>
        /// The device registration failed.
        /// </summary>
        Error = 9
    }
}
