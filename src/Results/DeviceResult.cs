/*
 * Device lookup result pairing a Guid record id with the owner's full name, phone number and API
 * token.
 */
using System;

namespace Profile.MobileDevice.DTO.Results
{
    public class DeviceResult
    {
        public Guid Id { get; set; }
        public string Fullname { get; set; }
        public string PhoneNo { get; set; }
        public string ApiToken { get; set; }
    }
}
