/*
 * Device record with an int id, its identifier and model, and when it last received a token.
 */
using System;

namespace Profile.MobileDevice.DTO.Results
{
    public class DeviceWithAppResult
    {
        public int Id { get; set; }

        public string DeviceIdentifier { get; set; }

        public string Model { get; set; }

        /// <summary>
        /// Nullable, so it stays null when no token date has been recorded.
        /// </summary>
        public DateTime? LastTokenDate { get; set; }
    }
}
