/*
 * Connects to an EventStoreDB node, asks for at most one event from "TEST-STREAM", and prints True
 * or False for whether that stream exists.
 */
using System;
using System.Threading.Tasks;
using EventStore.Client;

namespace TestReadStream
{
    class Program
    {
        static async Task Main()
        {
            var settings = EventStoreClientSettings.Create("esdb://localhost:1013?tls=true");
            settings.DefaultCredentials = new UserCredentials("admin", "changeit");
            settings.ConnectionName = "myAppConnection";
            var esClient = new EventStoreClient(settings);
            var result = esClient.ReadStreamAsync(Direction.Backwards, "TEST-STREAM", StreamPosition.Start, 1, cancellationToken: default);
            // Awaiting ReadState settles whether the stream was found without enumerating any
            // events; StreamNotFound prints False.
            var exists = await result.ReadState != ReadState.StreamNotFound;
            Console.Write(exists);
        }
    }
}
