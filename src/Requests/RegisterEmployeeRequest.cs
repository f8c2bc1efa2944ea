using Profile.Core.Domain.Abstractions.Commands;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Employee information
    /// </summary>
    public class RegisterEmployeeRequest : ICommandRequest
    {
        /// <summary>
        /// Employee unique id.
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// True to force user move/register if they registered on a another device. False otherwise.
        /// </summary>
        public bool Force { get; set; }
    }
}
