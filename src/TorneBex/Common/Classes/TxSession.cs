/*
 * Holds one user's session as plain settable properties. They fall into request context (release,
 * application, platform, channel, location, language, activity), the user, the user's
 * organisation, and per-role detail objects from SessionObjects. No property has an initializer.
 * Every string, list and detail object is null until a caller sets it, and numbers and flags start
 * at zero or false.
 */
using System;
using System.Collections.Generic;
using TorneBex.Common.Classes.SessionObjects;
using TorneBex.Events;

namespace TorneBex.Common.Classes
{
    /// <summary>
    /// Session cached under its session token; read back to build claims and permission checks.
    /// </summary>
    public class TxSession
    {
        public int AppReleaseId { get; set; }
        public string ApplicationTag { get; set; }
        public string PlatformTag { get; set; }
        public string ChannelTag { get; set; }
        public string LocationTag { get; set; }
        public string LanguageCode { get; set; }
        public string LocationLanguageCode { get; set; }
        public string ActivityTag { get; set; }
        public string ActivityTypeTagChain { get; set; }
        public List<string> ActivityGroupTags { get; set; }
        public string SessionRuleTag { get; set; }
        /// <summary>
        /// A whole number of seconds held as int, which reads 0 if nothing sets it.
        /// </summary>
        public int TTLSecs { get; set; }
        public List<SessionRequestObject> SessionRequests { get; set; }

        public int UserId { get; set; }
        public string Username { get; set; }
        public string UserPartyName { get; set; }
        /// <summary>
        /// DateTime cannot be null, so an unset value reads as DateTime.MinValue rather than as
        /// missing.
        /// </summary>
        public DateTime UserCreationDate { get; set; }
        public string UserMasterEmail { get; set; }
        public bool UserMasterEmailVerified { get; set; }
        public string UserMasterEmailChangeValue { get; set; }
        public string UserMasterMobile { get; set; }
        public bool UserMasterMobileVerified { get; set; }
        public string UserMasterMobileChangeValue { get; set; }

        public int UserOrgId { get; set; }
        public string UserOrgPartyName { get; set; }
        public string UserOrgLastName { get; set; }
        public string UserOrgOrgTypeTag { get; set; }
        public string UserOrgOrgTypeTagChain { get; set; }
        public string UserOrgMasterEmail { get; set; }
        public string UserOrgMasterMobile { get; set; }

        /// <summary>
        /// Each of these three objects is null unless set, so code reading a session must check the
        /// one it needs before using it.
        /// </summary>
        public ClientDetails ClientDetails { get; set; }
        public AdminDetails AdminDetails { get; set; }
        public OperatorDetails OperatorDetails { get; set; }
    }
}
