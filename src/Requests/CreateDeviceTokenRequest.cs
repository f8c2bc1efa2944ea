using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Contains the device identifier to generate a new token for.
    /// </summary>
    public class CreateDeviceTokenRequest : ICommandRequest
    {
        /// <summary>
        /// Device identifier/code/guid.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// App bundle id (e.g., com.profile.mymove).
        /// Required to distinguish different apps installed on the same device.
        /// This is mainly important for Android devices.
        /// </summary>
        public string BundleId { get; set; }

        /// <summary>
        /// App bundle version number.
        /// </summary>
        public string VersionNo { get; set; }
    }
}
