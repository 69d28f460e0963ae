/*
 * Exercises the generated BatchAppendReq messages and the Options.Create helpers: binary and JSON
 * round trips, and how Create picks the expected-position and deadline oneof cases from a
 * revision, a stream state or a timeout. It also covers how merging and cloning treat repeated
 * fields, maps, oneofs and unknown fields. Message builds each proposed event with the same custom
 * metadata and an OrderPlaced type entry.
 */
using System;
using System.Linq;
using EventStore.Client.Streams;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Xunit;
using Options = EventStore.Client.Streams.BatchAppendReq.Types.Options;
using ProposedMessage = EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage;

namespace EventStore.Client.Streams.Tests
{
    public class BatchAppendReqTests
    {
        /// <summary>
        /// Shared by the tests; the Assert.Same check expects Create to keep this very instance.
        /// </summary>
        private static readonly StreamIdentifier Stream = new StreamIdentifier { StreamName = "orders" };

        private static ProposedMessage Message(string id, string data)
        {
            var message = new ProposedMessage { Id = new UUID { Value = id }, CustomMetadata = ByteString.CopyFromUtf8("meta"), Data = ByteString.CopyFromUtf8(data) };
            message.Metadata["type"] = "OrderPlaced";
            return message;
        }

        [Fact]
        public void A_request_built_with_options_round_trips_and_prints_through_the_descriptor()
        {
            var request = new BatchAppendReq
            {
                CorrelationId = new UUID { Value = "corr-1" },
                Options = Options.Create(Stream, new StreamRevision(3), TimeSpan.FromSeconds(30)),
                ProposedMessages = { Message("e-1", "{\"n\":1}"), Message("e-2", "{\"n\":2}") },
                IsFinal = true,
            };

            var parsed = BatchAppendReq.Parser.ParseFrom(request.ToByteArray());
            Assert.Equal(request, parsed);
            Assert.Equal(request.GetHashCode(), parsed.GetHashCode());

            var json = request.ToString();
            Assert.Contains("\"correlationId\": { \"value\": \"corr-1\" }", json);
            Assert.Contains("\"streamPosition\": \"3\"", json);
            // With a timeout the deadline goes into the Timestamp member Deadline21100; only its
            // key is checked, because its value depends on the clock.
            Assert.Contains("\"deadline21100\": \"", json);
            Assert.Contains("\"metadata\": { \"type\": \"OrderPlaced\" }", json);
            Assert.Contains("\"isFinal\": true", json);
        }

        [Fact]
        public void Create_chooses_the_case_from_a_revision_or_a_state()
        {
            // A zero revision still selects StreamPosition and, as a oneof member, is written and
            // read back as present.
            var revision = Options.Create(Stream, new StreamRevision(0), null);
            Assert.Equal(Options.ExpectedStreamPositionOneofCase.StreamPosition, revision.ExpectedStreamPositionCase);
            Assert.True(Options.Parser.ParseFrom(revision.ToByteArray()).HasStreamPosition);
            Assert.Same(Stream, revision.StreamIdentifier);

            Assert.NotNull(Options.Create(Stream, StreamState.Any, null).Any);
            Assert.NotNull(Options.Create(Stream, StreamState.NoStream, null).NoStream);
            Assert.NotNull(Options.Create(Stream, StreamState.StreamExists, null).StreamExists);
            var exists = Options.Create(Stream, StreamState.StreamExists, null);
            Assert.Equal(exists, Options.Parser.ParseFrom(exists.ToByteArray()));
            Assert.Null(exists.Any);

            // A state outside the enum leaves the expected-position oneof unset, and an unset
            // oneof writes nothing, so it parses back as None too.
            var unknownState = Options.Create(Stream, (StreamState) 99, null);
            Assert.Equal(Options.ExpectedStreamPositionOneofCase.None, unknownState.ExpectedStreamPositionCase);
            Assert.Equal(Options.ExpectedStreamPositionOneofCase.None, Options.Parser.ParseFrom(unknownState.ToByteArray()).ExpectedStreamPositionCase);
        }

        [Fact]
        public void Create_sets_the_deadline_from_the_timeout_or_to_the_maximum()
        {
            var before = DateTime.UtcNow;
            var timed = Options.Create(Stream, StreamState.Any, TimeSpan.FromSeconds(30));
            var after = DateTime.UtcNow;
            Assert.Equal(Options.DeadlineOptionOneofCase.Deadline21100, timed.DeadlineOptionCase);
            var deadline = timed.Deadline21100.ToDateTime();
            // The deadline is the current UTC time plus the timeout, so it must fall 30 seconds
            // after the interval measured around the call.
            Assert.InRange(deadline, before.AddSeconds(30), after.AddSeconds(30));

            var untimed = Options.Create(Stream, new StreamRevision(1), null);
            // Without a timeout the deadline is DateTime.MaxValue as UTC; the Duration member
            // Deadline is null because it shares that oneof.
            Assert.Equal(Timestamp.FromDateTime(DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc)), untimed.Deadline21100);
            Assert.Null(untimed.Deadline);
        }

        [Fact]
        public void Merging_appends_messages_and_replaces_oneof_members()
        {
            var target = new BatchAppendReq
            {
                Options = Options.Create(Stream, new StreamRevision(4), null),
                ProposedMessages = { Message("a", "1"), Message("b", "2"), Message("c", "3") },
                IsFinal = true,
            };
            target.MergeFrom(new BatchAppendReq
            {
                Options = new Options { NoStream = new Empty(), Deadline = Duration.FromTimeSpan(TimeSpan.FromSeconds(5)) },
                ProposedMessages = { Message("d", "4"), Message("e", "5") },
            });

            // Repeated fields append in order: the three existing messages, then the two merged
            // ones.
            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, target.ProposedMessages.Select(m => m.Id.Value));
            // A false bool in the source does not override true.
            Assert.True(target.IsFinal);
            // NoStream replaces revision 4 and the Duration deadline replaces the Timestamp one,
            // each within its own oneof. The stream identifier, absent in the source, is kept.
            Assert.NotNull(target.Options.NoStream);
            Assert.False(target.Options.HasStreamPosition);
            Assert.Equal(Options.DeadlineOptionOneofCase.Deadline, target.Options.DeadlineOptionCase);
            Assert.Equal("orders", target.Options.StreamIdentifier.StreamName);

            var message = Message("a", "1");
            var update = new ProposedMessage { Data = ByteString.Empty };
            update.Metadata["content-type"] = "application/json";
            message.MergeFrom(update);
            // Empty bytes do not override data, while map entries merge by key, giving type plus
            // content-type.
            Assert.Equal("1", message.Data.ToStringUtf8());
            Assert.Equal(2, message.Metadata.Count);
        }

        [Fact]
        public void A_clone_is_deep_and_keeps_unknown_fields()
        {
            var source = new BatchAppendReq
            {
                CorrelationId = new UUID { Value = "corr" },
                Options = Options.Create(new StreamIdentifier { StreamName = "s" }, StreamState.NoStream, null),
                ProposedMessages = { Message("a", "1") },
            };
            var copy = source.Clone();
            Assert.Equal(source, copy);

            // Each change hits a different nested level of the copy: a map entry, the repeated
            // list, the nested identifier and the correlation id.
            copy.ProposedMessages[0].Metadata["type"] = "Changed";
            copy.ProposedMessages.Add(Message("b", "2"));
            copy.Options.StreamIdentifier.StreamName = "t";
            copy.CorrelationId.Value = "other";
            Assert.Equal("OrderPlaced", source.ProposedMessages[0].Metadata["type"]);
            Assert.Single(source.ProposedMessages);
            Assert.Equal("s", source.Options.StreamIdentifier.StreamName);
            Assert.Equal("corr", source.CorrelationId.Value);

            // Unknown fields survive both parse and Clone and are written after the known ones, so
            // the bytes come back unchanged.
            var input = source.ToByteArray().Concat(new byte[] { 40, 1 }).ToArray(); // field 5 varint 1, unknown here
            var parsed = BatchAppendReq.Parser.ParseFrom(input);
            Assert.Equal(input, parsed.ToByteArray());
            Assert.Equal(input, parsed.Clone().ToByteArray());
        }
    }
}
