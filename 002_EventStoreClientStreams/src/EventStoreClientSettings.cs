/*
 * Turns a connection string into the address the client dials: host and port are kept, and the tls
 * query key picks https or http.
 */
using System;

namespace EventStore.Client
{
    /// <summary>
    /// Where and as whom an <see cref="EventStoreClient"/> connects, read from an
    /// esdb://host:port?tls=true|false connection string.
    /// </summary>
    public class EventStoreClientSettings
    {
        internal Uri Address { get; private set; }

        public UserCredentials DefaultCredentials { get; set; }

        public string ConnectionName { get; set; }

        public static EventStoreClientSettings Create(string connectionString)
        {
            var uri = new Uri(connectionString);
            var tls = true;
            // Without a tls key TLS stays on, and a later tls pair overrides an earlier one.
            // bool.Parse accepts only true or false in any letter case, so a value such as tls=no
            // throws.
            foreach (var pair in uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var keyValue = pair.Split('=', 2);
                if (string.Equals(keyValue[0], "tls", StringComparison.OrdinalIgnoreCase))
                {
                    tls = bool.Parse(keyValue[1]);
                }
            }

            return new EventStoreClientSettings
            {
                Address = new UriBuilder(tls ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, uri.Host, uri.Port).Uri
            };
        }
    }
}
