/*
 * Outcome returned by a device-registration command: whether confirmation is still pending, the
 * message to show, the employee's full name and the API token for the registering device.
 */
using System;
using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Results
{
    /// <summary>
    /// AccountId is a Guid, so while it is unpopulated it holds Guid.Empty rather than null;
    /// callers that need to know whether it has been filled in should compare it against
    /// Guid.Empty, and should check MustConfirm, which defaults to false.
    /// </summary>
    public class RegisterDeviceResult : ICommandReturnValue
    {
        /// <summary>
        /// If the mobile account is valid.
        /// 
        /// This property will be populated with the employee's id if MustConfirm is false.
        /// When MustConfirm is true, this field will be populated when Request.IsConfirmed is true.
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// If the device registration is awaiting confirmation true. False otherwise.
        /// </summary>
        public bool MustConfirm { get; set; }

        /// <summary>
        /// Confirmation message!
        /// </summary>
        public string ConfirmMessage { get; set; }

        /// <summary>
        /// Employee fullname.
        /// </summary>
        public string Fullname { get; set; }

        /// <summary>
        /// Security token to be sent to the device registering.
        /// </summary>
        public string ApiToken { get; set; }
    }
}
