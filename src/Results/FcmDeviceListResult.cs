/*
 * Pairs a string device id with its FCM push token; same shape as FirebaseDevice.
 */
namespace Profile.MobileDevice.DTO.Results
{
    public class FcmDeviceListResult
    {
        public string Id { get; set; }

        public string FcmToken { get; set; }
    }
}
