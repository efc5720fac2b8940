/*
 * Wraps Xamarin.Essentials Connectivity. IsInternet is true only for full Internet access. Both
 * GetConnectionProfile overloads return the first profile of the current or a given sequence, or
 * Unknown when it is empty. GetProfileConnectionStatus tells whether a profile is among the
 * current ones.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace fenriRen.Helper
{
    internal static class NetworkConnectionHelper
    {
        public static bool IsInternet => Connectivity.NetworkAccess == NetworkAccess.Internet;

        public static ConnectionProfile GetConnectionProfile()
        {
            var profiles = Connectivity.ConnectionProfiles;
            // The loop body returns on the first element, so at most one profile is ever read.
            foreach (var profile in profiles)
            {
                return profile;
            }
            return ConnectionProfile.Unknown;
        }

        public static ConnectionProfile GetConnectionProfile(IEnumerable<ConnectionProfile> profiles)
        {
            foreach (var profile in profiles)
            {
                return profile;
            }
            return ConnectionProfile.Unknown;
        }

        public static bool GetProfileConnectionStatus(ConnectionProfile profile)
        {
            var profiles = Connectivity.ConnectionProfiles;
            return profiles.Contains(profile);
        }
    }
}
