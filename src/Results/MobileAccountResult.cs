/*
 * Employee account details for the mobile app: identity, personal contacts, preferred
 * communication method and the physical and logical employers by id and name.
 */
namespace Profile.MobileDevice.DTO.Results
{
    public class MobileAccountResult
    {
        public int EmployeeId { get; set; }

        public string Username { get; set; }

        public string Code { get; set; }

        public string IdNumber { get; set; }

        public string Name { get; set; }

        public string EmailPersonal { get; set; }

        public string CellPersonal { get; set; }

        public int PhysicalEmployerId { get; set; }

        public int LogicalEmployerId { get; set; }

        /// <summary>
        /// Stored as a byte, so the id ranges from 0 to 255.
        /// </summary>
        public byte PrefCommsMethodId { get; set; }

        /// <summary>
        /// Nullable, so it is null when no Telegram id exists for the employee.
        /// </summary>
        public long? TelegramId { get; set; }

        public string PhysicalEmployer { get; set; }

        public string LogicalEmployer { get; set; }

        public string EmployerName { get; set; }
    }
}
