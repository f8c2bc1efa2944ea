/*
 * Command request to activate one app install on a device, identified by device id and bundle id,
 * with its version number.
 */
using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Nothing here checks the three strings; each stays null until set, and BundleId is needed
    /// alongside DeviceId so that two installs sharing a device id are kept apart.
    /// </summary>
    public class ActivateDeviceRequest : ICommandRequest
    {
        /// <summary>
        /// Device identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// App bundle id (e.g., com.profile.mymove). This is used to identify
        /// duplicate device ids. 
        /// Note: device ids on Android re the same for different versions of the same app.
        /// This causes issues when registering a device that may have a newer version already installed.
        /// </summary>
        public string BundleId { get; set; }

        /// <summary>
        /// App version no.
        /// </summary>
        public string VersionNo { get; set; }
    }
}
