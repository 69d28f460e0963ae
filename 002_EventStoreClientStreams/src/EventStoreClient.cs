/*
 * Opens one gRPC channel to the settings' address and issues a server-streaming Read call on it
 * for each ReadStreamAsync. Each call carries headers rebuilt from the settings at call time. Its
 * response stream goes to ReadStreamResult, which derives the read state from the first reply.
 */
using System;
using System.Text;
using System.Threading;
using EventStore.Client.Streams;
using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;

namespace EventStore.Client
{
    /// <summary>
    /// A client of the streams server, over one gRPC channel.
    /// </summary>
    public class EventStoreClient
    {
        /// <summary>
        /// The descriptor is assembled from the generated schema: the service name is that of the
        /// first service in the streams file, and both directions use the generated protobuf
        /// parsers.
        /// </summary>
        private static readonly Method<ReadReq, ReadResp> ReadMethod = new Method<ReadReq, ReadResp>(
            MethodType.ServerStreaming,
            StreamsReflection.Descriptor.Services[0].FullName,
            "Read",
            Marshallers.Create<ReadReq>(message => message.ToByteArray(), ReadReq.Parser.ParseFrom),
            Marshallers.Create<ReadResp>(message => message.ToByteArray(), ReadResp.Parser.ParseFrom));

        private readonly EventStoreClientSettings _settings;
        private readonly CallInvoker _callInvoker;

        public EventStoreClient(EventStoreClientSettings settings)
        {
            _settings = settings;
            _callInvoker = GrpcChannel.ForAddress(settings.Address).CreateCallInvoker();
        }

        public ReadStreamResult ReadStreamAsync(Direction direction, string streamName, StreamPosition revision, long maxCount,
            CancellationToken cancellationToken = default)
        {
            var request = new ReadReq
            {
                StreamIdentifier = new StreamIdentifier { StreamName = streamName },
                Revision = revision.ToUInt64(),
                ReadDirection = direction == Direction.Forwards ? ReadReq.Types.ReadDirection.Forwards : ReadReq.Types.ReadDirection.Backwards,
                Count = (ulong) maxCount
            };
            // No deadline is set, so only the token ends a call early. Headers are built here on
            // every read, so later changes to the settings' credentials or connection name take
            // effect.
            var call = _callInvoker.AsyncServerStreamingCall(ReadMethod, null, new CallOptions(Headers(), cancellationToken: cancellationToken), request);
            return new ReadStreamResult(call, cancellationToken);
        }

        private Metadata Headers()
        {
            var headers = new Metadata();
            if (_settings.DefaultCredentials != null)
            {
                var credentials = _settings.DefaultCredentials;
                headers.Add("authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials.Username + ":" + credentials.Password)));
            }
            if (_settings.ConnectionName != null)
            {
                headers.Add("connection-name", _settings.ConnectionName);
            }
            return headers;
        }
    }
}
