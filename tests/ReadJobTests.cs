using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.AspNetCore.Builder;
using StreamsServer;
using Xunit;

namespace EventStore.Client.Streams.Tests
{
    /// <summary>
    /// The read job through the client classes, against the streams server stand-in over plain HTTP/2.
    /// </summary>
    public class ReadJobTests : IAsyncLifetime
    {
        private readonly string _dataFile = Path.GetTempFileName();
        private int _port;
        private WebApplication _server;

        public async Task InitializeAsync()
        {
            // Only TEST-STREAM exists, holding one event at revision 0.
            File.WriteAllText(_dataFile, "{ \"TEST-STREAM\": [ { \"id\": \"1\", \"type\": \"TestEvent\", \"data\": { \"n\": 1 } } ] }");
            // Binding port 0 makes the OS pick a free port, which is then released for the server
            // to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            _port = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            _server = StreamsHost.Create(new[] { "--urls", $"http://localhost:{_port}", "--data", _dataFile });
            await _server.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await _server.StopAsync();
            File.Delete(_dataFile);
        }

        private EventStoreClient Client(string password)
        {
            var settings = EventStoreClientSettings.Create($"esdb://localhost:{_port}?tls=false");
            settings.DefaultCredentials = new UserCredentials("admin", password);
            settings.ConnectionName = "tests";
            return new EventStoreClient(settings);
        }

        [Fact]
        public async Task Reading_tells_whether_the_stream_exists()
        {
            var client = Client("changeit");
            // Backwards from Start with count 1 sends revision 0. ReadState looks only at the
            // first reply: an event here, and StreamNotFound for the unknown name.
            Assert.Equal(ReadState.Ok, await client.ReadStreamAsync(Direction.Backwards, "TEST-STREAM", StreamPosition.Start, 1).ReadState);
            Assert.Equal(ReadState.StreamNotFound, await client.ReadStreamAsync(Direction.Backwards, "NO-SUCH-STREAM", StreamPosition.Start, 1).ReadState);
        }

        [Fact]
        public async Task Wrong_credentials_fault_the_read_state()
        {
            // The server fails the call before any reply, so awaiting ReadState rethrows its
            // RpcException.
            var error = await Assert.ThrowsAsync<RpcException>(() => Client("wrong").ReadStreamAsync(Direction.Forwards, "TEST-STREAM", StreamPosition.Start, 1).ReadState);
            Assert.Equal(StatusCode.Unauthenticated, error.StatusCode);
        }
    }

    /// <summary>
    /// The connection string rule the read job rests on; it needs no server.
    /// </summary>
    public class EventStoreClientSettingsTests
    {
        [Fact]
        public void The_tls_key_of_the_connection_string_chooses_https_or_plain_http()
        {
            Assert.Equal(new Uri("https://localhost:1013"), EventStoreClientSettings.Create("esdb://localhost:1013?tls=true").Address);
            Assert.Equal(new Uri("http://db.local:2113"), EventStoreClientSettings.Create("esdb://db.local:2113?tls=false").Address);
        }
    }
}
