/*
 * Checks the generated ReadResp message family through the Google.Protobuf runtime: binary and
 * JSON round trips for the content members, oneof replacement and clearing, presence of zero
 * values, unknown fields, merging and deep cloning. Recorded builds one fully filled RecordedEvent
 * that several tests reuse. Each test compares messages with what the parser, MergeFrom, Clone or
 * ToString returns.
 */
using System.Linq;
using EventStore.Client.Streams;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Xunit;
using ReadEvent = EventStore.Client.Streams.ReadResp.Types.ReadEvent;
using RecordedEvent = EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent;

namespace EventStore.Client.Streams.Tests
{
    public class ReadRespTests
    {
        private static RecordedEvent Recorded()
        {
            var recorded = new RecordedEvent
            {
                Id = new UUID { Value = "0b8c1a4e-7c55-4f3a-9d55-2f0c6a1d7e01" },
                StreamIdentifier = new StreamIdentifier { StreamName = "TEST-STREAM" },
                StreamRevision = 5,
                PreparePosition = 7,
                CommitPosition = 9,
                CustomMetadata = ByteString.CopyFromUtf8("custom"),
                Data = ByteString.CopyFromUtf8("{\"a\":1}"),
            };
            recorded.Metadata["type"] = "TestEvent";
            return recorded;
        }

        [Fact]
        public void Every_content_member_round_trips_and_prints_through_the_descriptor()
        {
            // Ten replies set different content members; the first two differ only in the position
            // oneof of ReadEvent.
            var replies = new[]
            {
                new ReadResp { Event = new ReadEvent { Event = Recorded(), Link = Recorded(), CommitPosition = 9 } },
                new ReadResp { Event = new ReadEvent { Event = Recorded(), NoPosition = new Empty() } },
                new ReadResp { Confirmation = new ReadResp.Types.SubscriptionConfirmation { SubscriptionId = "sub-1" } },
                new ReadResp { Checkpoint = new ReadResp.Types.Checkpoint { CommitPosition = 11, PreparePosition = 10 } },
                new ReadResp { StreamNotFound = new ReadResp.Types.StreamNotFound { StreamIdentifier = new StreamIdentifier { StreamName = "missing" } } },
                new ReadResp { FirstStreamPosition = 3 },
                new ReadResp { LastStreamPosition = 4 },
                new ReadResp { LastAllStreamPosition = new AllStreamPosition { CommitPosition = 12, PreparePosition = 11 } },
                new ReadResp { CaughtUp = new ReadResp.Types.CaughtUp() },
                new ReadResp { FellBehind = new ReadResp.Types.FellBehind() },
            };

            foreach (var reply in replies)
            {
                var parsed = ReadResp.Parser.ParseFrom(reply.ToByteArray());
                Assert.Equal(reply, parsed);
                Assert.Equal(reply.GetHashCode(), parsed.GetHashCode());
                // CalculateSize must match the number of bytes actually written, for each reply.
                Assert.Equal(reply.CalculateSize(), reply.ToByteArray().Length);
            }

            var json = replies[0].ToString();
            Assert.Contains("\"streamName\": \"TEST-STREAM\"", json);
            Assert.Contains("\"streamRevision\": \"5\"", json);
            Assert.Contains("\"metadata\": { \"type\": \"TestEvent\" }", json);
            Assert.Contains("\"link\": {", json);
            Assert.Equal("{ \"streamNotFound\": { \"streamIdentifier\": { \"streamName\": \"missing\" } } }", replies[4].ToString());
            // CaughtUp has no fields set, so it prints as an empty object while still being the
            // selected content.
            Assert.Equal("{ \"caughtUp\": { } }", replies[8].ToString());
        }

        [Fact]
        public void Content_members_replace_and_clear_each_other()
        {
            var reply = new ReadResp { Checkpoint = new ReadResp.Types.Checkpoint { CommitPosition = 1 } };
            // Setting Event replaces Checkpoint, since only one content member can be set.
            reply.Event = new ReadEvent();
            Assert.Null(reply.Checkpoint);
            Assert.Equal(ReadResp.ContentOneofCase.Event, reply.ContentCase);

            // Clearing a member that is not the one set does nothing, so Event stays.
            reply.ClearFirstStreamPosition();
            Assert.NotNull(reply.Event);

            reply.FirstStreamPosition = 8;
            Assert.Null(reply.Event);
            // Null for any message member clears the whole oneof, here removing
            // FirstStreamPosition 8; reading it afterwards gives the default 0.
            reply.CaughtUp = null;
            Assert.Equal(ReadResp.ContentOneofCase.None, reply.ContentCase);
            Assert.Equal(0UL, reply.FirstStreamPosition);

            var position = new ReadEvent { NoPosition = new Empty() };
            // Assigning the commit position, even 0, switches ReadEvent's position oneof away from
            // NoPosition.
            position.CommitPosition = 0;
            Assert.Null(position.NoPosition);
            Assert.True(position.HasCommitPosition);

            // On the wire the last member read wins; a repeated member merges into the first.
            var checkpointThenEvent = new ReadResp { Checkpoint = new ReadResp.Types.Checkpoint { CommitPosition = 1 } }.ToByteArray()
                .Concat(new ReadResp { Event = new ReadEvent { Event = new RecordedEvent { StreamRevision = 2 } } }.ToByteArray())
                .Concat(new ReadResp { Event = new ReadEvent { Link = new RecordedEvent { StreamRevision = 3 } } }.ToByteArray())
                .ToArray();
            // Worked through, Checkpoint is dropped for Event, and the two Event fields combine
            // into event revision 2 with link revision 3.
            var parsed = ReadResp.Parser.ParseFrom(checkpointThenEvent);
            Assert.Equal(ReadResp.ContentOneofCase.Event, parsed.ContentCase);
            Assert.Equal(2UL, parsed.Event.Event.StreamRevision);
            Assert.Equal(3UL, parsed.Event.Link.StreamRevision);
        }

        [Fact]
        public void A_zero_position_in_the_oneof_is_written_while_plain_zero_fields_are_not()
        {
            var zero = new ReadResp { FirstStreamPosition = 0 };
            // Tag 40 is field 5 as a varint. The zero FirstStreamPosition is written because it is
            // a oneof member, so it survives parsing as present.
            Assert.Equal(new byte[] { 40, 0 }, zero.ToByteArray());
            Assert.NotEqual(new ReadResp(), zero);
            Assert.NotEqual(new ReadResp().GetHashCode(), zero.GetHashCode());
            Assert.True(ReadResp.Parser.ParseFrom(zero.ToByteArray()).HasFirstStreamPosition);

            // Tag 24, field 3 as a varint, carries CommitPosition 0 for the same reason.
            Assert.Equal(new byte[] { 24, 0 }, new ReadEvent { CommitPosition = 0 }.ToByteArray());
            // Plain proto3 fields at their defaults, zero and empty bytes, are left out entirely.
            Assert.Empty(new RecordedEvent { StreamRevision = 0, Data = ByteString.Empty }.ToByteArray());
            Assert.Empty(new ReadResp.Types.Checkpoint().ToByteArray());
        }

        [Fact]
        public void Unknown_fields_survive_a_parse_and_a_write()
        {
            var unknown = new byte[] { 120, 42, 130, 1, 2, 104, 105 }; // field 15 varint 42, field 16 bytes "hi"
            var input = new ReadResp { LastStreamPosition = 6 }.ToByteArray().Concat(unknown).ToArray();

            var parsed = ReadResp.Parser.ParseFrom(input);
            Assert.Equal(6UL, parsed.LastStreamPosition);
            // Unknown fields are written back after the known ones in the order read, so the bytes
            // match.
            Assert.Equal(input, parsed.ToByteArray());
            // Unknown fields take part in equality, so the parsed reply differs from one built
            // with only the position.
            Assert.NotEqual(new ReadResp { LastStreamPosition = 6 }, parsed);
            Assert.Equal(input, parsed.Clone().ToByteArray());

            // CaughtUp does not know fields 15 and 16 either, so it writes them back unchanged.
            Assert.Equal(unknown, ReadResp.Types.CaughtUp.Parser.ParseFrom(unknown).ToByteArray());
        }

        [Fact]
        public void Merging_replaces_other_members_and_keeps_values_that_zero_does_not_override()
        {
            var target = new ReadResp { Checkpoint = new ReadResp.Types.Checkpoint { CommitPosition = 5, PreparePosition = 4 } };
            // Zero does not override a plain field: commit stays 5, while prepare 9 replaces 4.
            target.MergeFrom(new ReadResp { Checkpoint = new ReadResp.Types.Checkpoint { CommitPosition = 0, PreparePosition = 9 } });
            Assert.Equal(5UL, target.Checkpoint.CommitPosition);
            Assert.Equal(9UL, target.Checkpoint.PreparePosition);

            // An empty source leaves the content case as it was.
            target.MergeFrom(new ReadResp());
            Assert.Equal(ReadResp.ContentOneofCase.Checkpoint, target.ContentCase);

            // A oneof member set in the source switches the case even at zero, dropping
            // Checkpoint.
            target.MergeFrom(new ReadResp { LastStreamPosition = 0 });
            Assert.True(target.HasLastStreamPosition);
            Assert.Null(target.Checkpoint);

            var recorded = Recorded();
            var update = new RecordedEvent { StreamRevision = 0, Data = ByteString.Empty };
            update.Metadata["type"] = "Renamed";
            update.Metadata["extra"] = "x";
            // Revision 0 and empty data do not override. Map entries merge by key, replacing type
            // and adding extra, so 2 entries remain.
            recorded.MergeFrom(update);
            Assert.Equal(5UL, recorded.StreamRevision);
            Assert.Equal("{\"a\":1}", recorded.Data.ToStringUtf8());
            Assert.Equal("Renamed", recorded.Metadata["type"]);
            Assert.Equal(2, recorded.Metadata.Count);

            var withPosition = new ReadEvent { NoPosition = new Empty() };
            // CommitPosition 0 is a set oneof member in the source, so it replaces NoPosition.
            withPosition.MergeFrom(new ReadEvent { CommitPosition = 0 });
            Assert.Equal(ReadEvent.PositionOneofCase.CommitPosition, withPosition.PositionCase);
        }

        [Fact]
        public void A_clone_is_deep()
        {
            var source = new ReadResp { Event = new ReadEvent { Event = Recorded(), CommitPosition = 0 } };
            var copy = source.Clone();
            Assert.Equal(source, copy);

            // The map, the nested identifier and the UUID of the copy are changed, and the source
            // keeps all three.
            copy.Event.Event.Metadata["type"] = "Changed";
            copy.Event.Event.StreamIdentifier.StreamName = "other";
            copy.Event.Event.Id.Value = "changed";
            Assert.Equal("TestEvent", source.Event.Event.Metadata["type"]);
            Assert.Equal("TEST-STREAM", source.Event.Event.StreamIdentifier.StreamName);
            Assert.NotEqual("changed", source.Event.Event.Id.Value);
            // Clone keeps the presence of zero oneof values, both CommitPosition and
            // FirstStreamPosition.
            Assert.True(source.Clone().Event.HasCommitPosition);
            Assert.True(new ReadResp { FirstStreamPosition = 0 }.Clone().HasFirstStreamPosition);
        }
    }
}
