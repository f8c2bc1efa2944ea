using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Device deregistration.
    /// </summary>
    public class DeleteDeviceRequest : ICommandRequest
    {
        /// <summary>
        /// Device identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// App bundle id. (i.e., com.profile.mymove)
        /// Required for Android filtering.
        /// </summary>
        public string BundleId { get; set; }
    }
}
