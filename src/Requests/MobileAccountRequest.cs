/*
 * Query naming the account whose mobile account details should be looked up.
 */
using System;
using Profile.Core.Queries.Abstractions;

namespace Profile.MobileDevice.DTO.Requests
{
    /// <summary>
    /// Contains the account to retrieve the mobile account details for.
    /// </summary>
    public class MobileAccountRequest : IQueryRequest
    {
        /// <summary>
        /// A Guid, so an unset request carries Guid.Empty rather than null.
        /// </summary>
        public Guid AccountId { get; set; }
    }
}
