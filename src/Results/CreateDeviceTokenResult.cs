using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Results
{
    /// <summary>
    /// Contains the token when a new device token has been generated.
    /// </summary>
    public class CreateDeviceTokenResult : ICommandReturnValue
    {
        /// <summary>
        /// The device token;
        /// </summary>
        public string Token { get; set; }
    }
}
