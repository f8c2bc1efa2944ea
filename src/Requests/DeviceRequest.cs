using Profile.Core.Queries.Abstractions;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Contains information to retrieve the device details.
    /// </summary>
    public class DeviceRequest : IQueryRequest
    {
        /// <summary>
        /// Device identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// App bundle id (e.g., com.profile.mymove). 
        /// Required to de-duplicate Android devices.
        /// </summary>
        public string BundleId { get; set; }
    }
}
