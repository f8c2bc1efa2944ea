using System;
using Profile.Core.Domain.Abstractions.Commands;
using Profile.MobileDevice.DTO.Enums;

namespace Profile.MobileDevice.DTO.Results
{
    /// <summary>
    /// Contains device registration results.
    /// </summary>
    public class RegistrationResult : ICommandReturnValue
    {
        /// <summary>
        /// Registration status (automatically registered, already registered, pending verification, etc.)
        /// </summary>
        public RegistrationStatusEnum Status { get; set; }

        /// <summary>
        /// The account's unique ID.
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// The user-friendly status message.
        /// </summary>
        public string StatusMessage { get; set; }
    }
}
