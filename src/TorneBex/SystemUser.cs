/*
 * Carries a system user's login reply as plain data: the session token and expiry, and the
 * authenticated user's details.
 */
using System;

namespace TorneBex
{
    public class SystemUserSessionInfo
    {
        public string SessionToken { get; set; }
        public DateTime ExpiryDate { get; set; }
    }

    public class SystemUserLoginResponse
    {
        public AuthenticatedUser User { get; set; }
    }
    
    public class AuthenticatedUser
    {
        public string SessionToken { get; set; }
        public string Username { get; set; }
        public string ServerStamp { get; set; }
    }
}
