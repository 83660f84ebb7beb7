/*
 * Connects to a disk share through the Windows networking API when constructed and drops the
 * connection on Dispose or finalization. The constructor builds a NetResource for the remote name,
 * passes the password and user name to WNetAddConnection2, and throws on any nonzero result. The
 * share name is stored only after a successful connect, and Dispose(bool) later cancels that
 * stored name with force set.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using TxLibrary.Common;

namespace TxLibrary
{
    /// <summary>
    /// Maps a network share with the given credentials for the life of the object (Windows only).
    /// </summary>
    public class NetworkConnection : IDisposable
    {
        string _networkName;

        public NetworkConnection(string networkName, NetworkCredential credentials)
        {
            var netResource = new NetResource()
            {
                Scope = ResourceScope.GlobalNetwork,
                ResourceType = ResourceType.Disk,
                DisplayType = ResourceDisplaytype.Share,
                RemoteName = networkName
            };

            var userName = string.IsNullOrEmpty(credentials.Domain)
                ? credentials.UserName
                : string.Format(@"{0}\{1}", credentials.Domain, credentials.UserName);

            var result = WNetAddConnection2(netResource, credentials.Password, userName, 0);

            if (result != 0)
            {
                throw new Win32Exception(result, "Error connecting to remote share");
            }

            // Assigned last, so a failed connect leaves it null and the finalizer's Dispose(false)
            // on the half-built object cancels nothing.
            _networkName = networkName;
        }

        ~NetworkConnection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The connection is already cancelled, so the finalizer does not need to run again.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only a connection that was made is cancelled.
            if (_networkName != null)
                WNetCancelConnection2(_networkName, 0, true);
        }

        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string username, int flags);

        [DllImport("mpr.dll")]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        /// <summary>
        /// Sequential layout keeps the field order in which WNetAddConnection2 reads the structure;
        /// fields left unset are passed as zero or null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class NetResource
        {
            public ResourceScope Scope;
            public ResourceType ResourceType;
            public ResourceDisplaytype DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }
    }
}
