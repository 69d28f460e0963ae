using System.Threading;
using System.Threading.Tasks;
using EventStore.Client.Streams;
using Grpc.Core;

namespace EventStore.Client
{
    /// <summary>
    /// The result of a stream read that is under way.
    /// </summary>
    public class ReadStreamResult
    {
        /// <summary>
        /// Completes from the first response of the server: StreamNotFound when the server says so,
        /// Ok otherwise. A failed call faults it with the call's error.
        /// </summary>
        public Task<ReadState> ReadState { get; }

        internal ReadStreamResult(AsyncServerStreamingCall<ReadResp> call, CancellationToken cancellationToken)
        {
            ReadState = ReadStateAsync(call, cancellationToken);
        }

        private static async Task<ReadState> ReadStateAsync(AsyncServerStreamingCall<ReadResp> call, CancellationToken cancellationToken)
        {
            return await call.ResponseStream.MoveNext(cancellationToken)
                   && call.ResponseStream.Current.ContentCase == ReadResp.ContentOneofCase.StreamNotFound
                ? Client.ReadState.StreamNotFound
                : Client.ReadState.Ok;
        }
    }
}
