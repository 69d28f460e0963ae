// Stand-in for the streams server, a host that can't be had here: the Read call of the Streams service.
using System;
using System.Text;
using System.Threading.Tasks;
using EventStore.Client.Streams;
using Google.Protobuf;
using Grpc.Core;
using RecordedEvent = EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent;

namespace StreamsServer
{
    internal class StreamsService : Streams.StreamsBase
    {
        /// <summary>
        /// Only this one fixed user name and password is accepted, unlike the real server, which
        /// checks credentials against its user accounts.
        /// </summary>
        private static readonly string ExpectedAuthorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:changeit"));

        private readonly StreamStore _store;

        public StreamsService(StreamStore store)
        {
            _store = store;
        }

        public override async Task Read(ReadReq request, IServerStreamWriter<ReadResp> responseStream, ServerCallContext context)
        {
            if (context.RequestHeaders.GetValue("authorization") != ExpectedAuthorization)
            {
                throw new RpcException(new Status(StatusCode.Unauthenticated, "Bad or missing credentials."));
            }

            var streamName = request.StreamIdentifier?.StreamName ?? "";
            var sent = 0;
            if (!_store.TryGetStream(streamName, out var events))
            {
                await responseStream.WriteAsync(new ReadResp { StreamNotFound = new ReadResp.Types.StreamNotFound { StreamIdentifier = request.StreamIdentifier } });
            }
            else
            {
                var backwards = request.ReadDirection == ReadReq.Types.ReadDirection.Backwards;
                var revision = backwards ? Math.Min(request.Revision, (ulong) events.Count - 1) : request.Revision;
                for (; (ulong) sent < request.Count && revision < (ulong) events.Count; sent++, revision = backwards ? revision - 1 : revision + 1)
                {
                    await responseStream.WriteAsync(new ReadResp { Event = new ReadResp.Types.ReadEvent { Event = Recorded(streamName, revision, events[(int) revision]) } });
                }
            }

            Console.WriteLine($"{context.RequestHeaders.GetValue("connection-name")}: read {streamName}, sent {sent} events");
        }

        private static RecordedEvent Recorded(string streamName, ulong revision, StoredEvent stored)
        {
            // Commit and prepare positions stay zero here, whereas the real server sends each
            // event's log positions.
            var recorded = new RecordedEvent
            {
                Id = new UUID { Value = stored.Id },
                StreamIdentifier = new StreamIdentifier { StreamName = streamName },
                StreamRevision = revision,
                Data = ByteString.CopyFromUtf8(stored.Data.GetRawText()),
            };
            recorded.Metadata["type"] = stored.Type;
            return recorded;
        }
    }
}
