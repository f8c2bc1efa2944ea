using Profile.MobileDevice.DTO.Enums;
using Profile.Core.Domain.Abstractions.Commands;
using System;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Contains information required for registering a device.
    /// </summary>
    public class RegisterDeviceRequest : ICommandRequest
    {
        /// <summary>
        /// Device identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// App bundle id (i.e., com.profile.mymove)
        /// Required to de-dupe Android devices.
        /// </summary>
        public string BundleId { get; set; }

        /// <summary>
        /// Employee code.
        /// </summary>
        [Obsolete("Employee Code is no longer used in the registration process")]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Employee ID Number.
        /// </summary>
        public string IdNumber { get; set; }

        /// <summary>
        /// Employee cell number.
        /// </summary>
        public string CellNo { get; set; }

        /// <summary>
        /// Phone model.
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Set to true when a user confirms their registration on a responding cell number.
        /// </summary>
        public bool IsConfirmed { get; set; }

        /// <summary>
        /// App version no.
        /// </summary>
        public string VersionNo { get; set; }
    }
}
