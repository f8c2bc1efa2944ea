using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Contains FCM details to be associated with device.
    /// </summary>
    public class UpdateDeviceFcmRequest : ICommandRequest
    {
        /// <summary>
        /// Device identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Device bundle id (i.e., com.profile.mymove).
        /// Needed for de-duping Android devices.
        /// </summary>
        public string BundleId { get; set; }

        /// <summary>
        /// FCM device token.
        /// </summary>
        public string FcmToken { get; set; }
    }
}
