/*
 * Holds a string device id and its FCM push token, matching FcmDeviceListResult field for field.
 */
namespace Profile.MobileDevice.DTO.Results
{
    public class FirebaseDevice
    {
        public string Id { get; set; }

        public string FcmToken { get; set; }
    }
}
