/*
 * Checks the generated AppendResp messages through the Google.Protobuf runtime: binary round
 * trips, JSON printing, the independence of WrongExpectedVersion's four oneofs, presence of zero
 * oneof members, unknown fields, merging and deep cloning. Each test builds messages in memory and
 * compares them with what the parser, MergeFrom, Clone or ToString returns; no server is involved.
 */
using System.Linq;
using EventStore.Client.Streams;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Xunit;
using Success = EventStore.Client.Streams.AppendResp.Types.Success;
using WrongExpectedVersion = EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion;

namespace EventStore.Client.Streams.Tests
{
    public class AppendRespTests
    {
        [Fact]
        public void Success_and_wrong_expected_version_round_trip_and_print_through_the_descriptor()
        {
            // The six replies cover both result cases and put the 2060 and current oneofs of
            // WrongExpectedVersion into different combinations.
            var responses = new[]
            {
                new AppendResp { Success = new Success { CurrentRevision = 42, Position = new AppendResp.Types.Position { CommitPosition = 100, PreparePosition = 90 } } },
                new AppendResp { Success = new Success { NoStream = new Empty(), NoPosition = new Empty() } },
                new AppendResp
                {
                    WrongExpectedVersion = new WrongExpectedVersion
                    {
                        CurrentRevision2060 = 7, Any2060 = new Empty(), CurrentNoStream = new Empty(), ExpectedRevision = 6,
                    }
                },
                new AppendResp
                {
                    WrongExpectedVersion = new WrongExpectedVersion
                    {
                        NoStream2060 = new Empty(), ExpectedRevision2060 = 3, CurrentRevision = 8, ExpectedNoStream = new Empty(),
                    }
                },
                new AppendResp { WrongExpectedVersion = new WrongExpectedVersion { StreamExists2060 = new Empty(), ExpectedStreamExists = new Empty() } },
                new AppendResp { WrongExpectedVersion = new WrongExpectedVersion { ExpectedAny = new Empty() } },
            };

            foreach (var response in responses)
            {
                var parsed = AppendResp.Parser.ParseFrom(response.ToByteArray());
                Assert.Equal(response, parsed);
                Assert.Equal(response.GetHashCode(), parsed.GetHashCode());
            }

            // The printer quotes uint64 values, as the protobuf JSON mapping requires, and uses
            // camelCase field names.
            Assert.Equal("{ \"success\": { \"currentRevision\": \"42\", \"position\": { \"commitPosition\": \"100\", \"preparePosition\": \"90\" } } }", responses[0].ToString());
            Assert.Equal("{ \"wrongExpectedVersion\": { \"currentRevision2060\": \"7\", \"any2060\": { }, \"currentNoStream\": { }, \"expectedRevision\": \"6\" } }", responses[2].ToString());
        }

        [Fact]
        public void The_four_oneofs_of_wrong_expected_version_are_independent()
        {
            var version = new WrongExpectedVersion { CurrentRevision2060 = 1, ExpectedRevision2060 = 2, CurrentRevision = 3, ExpectedRevision = 4 };
            // CurrentNoStream shares a oneof with CurrentRevision and replaces only it; the other
            // three oneofs keep 1, 2 and 4.
            version.CurrentNoStream = new Empty();
            Assert.Equal(1UL, version.CurrentRevision2060);
            Assert.False(version.HasCurrentRevision);
            Assert.Equal(4UL, version.ExpectedRevision);

            // Assigning null to any message member clears its whole oneof, even though
            // ExpectedRevision, not ExpectedAny, was the member set.
            version.ExpectedAny = null;
            Assert.Equal(WrongExpectedVersion.ExpectedRevisionOptionOneofCase.None, version.ExpectedRevisionOptionCase);
            Assert.Equal(2UL, version.ExpectedRevision2060);

            // ClearCurrentRevision acts only when CurrentRevision is the set member;
            // CurrentNoStream is, so it stays.
            version.ClearCurrentRevision();
            Assert.NotNull(version.CurrentNoStream);

            // A revision read after a marker of the same oneof replaces it.
            var bytes = new WrongExpectedVersion { StreamExists2060 = new Empty() }.ToByteArray()
                .Concat(new WrongExpectedVersion { ExpectedRevision2060 = 0 }.ToByteArray()).ToArray();
            // The later field of the oneof wins, so revision 0 replaces the StreamExists2060
            // marker.
            var parsed = WrongExpectedVersion.Parser.ParseFrom(bytes);
            Assert.True(parsed.HasExpectedRevision2060);
            Assert.Null(parsed.StreamExists2060);

            var response = new AppendResp { WrongExpectedVersion = new WrongExpectedVersion() };
            // The same null rule applies to the result oneof, so WrongExpectedVersion is dropped.
            response.Success = null;
            Assert.Equal(AppendResp.ResultOneofCase.None, response.ResultCase);
        }

        [Fact]
        public void A_zero_revision_in_a_oneof_is_written_and_a_zero_position_is_not()
        {
            var zeroRevision = new AppendResp { Success = new Success { CurrentRevision = 0 } };
            // Tag 10 is field 1, length-delimited, holding 2 bytes; inside, tag 8 is field 1 as a
            // varint of 0. As a oneof member the zero revision is written, unlike a plain proto3
            // field.
            Assert.Equal(new byte[] { 10, 2, 8, 0 }, zeroRevision.ToByteArray());
            Assert.True(AppendResp.Parser.ParseFrom(zeroRevision.ToByteArray()).Success.HasCurrentRevision);
            Assert.NotEqual(new Success(), zeroRevision.Success);
            Assert.NotEqual(new Success().GetHashCode(), zeroRevision.Success.GetHashCode());

            // Tag 64 is field 8 as a varint, written despite the zero.
            Assert.Equal(new byte[] { 64, 0 }, new WrongExpectedVersion { ExpectedRevision = 0 }.ToByteArray());
            // An empty Success still selects the result, so it goes out as field 1 with length 0.
            Assert.Equal(new byte[] { 10, 0 }, new AppendResp { Success = new Success() }.ToByteArray());
            // Position has only plain fields, so zeros write nothing.
            Assert.Empty(new AppendResp.Types.Position().ToByteArray());
        }

        [Fact]
        public void Unknown_fields_survive_a_parse_and_a_write()
        {
            var input = new AppendResp { Success = new Success { CurrentRevision = 1 } }.ToByteArray()
                .Concat(new byte[] { 24, 9 }).ToArray(); // field 3 varint 9, unknown here
            var parsed = AppendResp.Parser.ParseFrom(input);
            // Unknown fields are written back after the known ones, in the order read, so the
            // bytes match.
            Assert.Equal(input, parsed.ToByteArray());

            // Field 1 arriving with the wrong wire type is kept as unknown, not read as the revision.
            var wrongType = new byte[] { 9, 1, 0, 0, 0, 0, 0, 0, 0 };
            // Tag 9 is field 1 with wire type 1, a fixed 64-bit value, while the revision is a
            // varint. The field and its 8 bytes are kept as unknown and written back unchanged.
            var version = WrongExpectedVersion.Parser.ParseFrom(wrongType);
            Assert.False(version.HasCurrentRevision2060);
            Assert.Equal(wrongType, version.ToByteArray());
        }

        [Fact]
        public void Merging_replaces_the_other_result_and_zero_positions_do_not_override()
        {
            var response = new AppendResp { WrongExpectedVersion = new WrongExpectedVersion { CurrentRevision = 2 } };
            // A different result member in the source switches the oneof instead of combining the
            // two.
            response.MergeFrom(new AppendResp { Success = new Success { CurrentRevision = 5 } });
            Assert.Null(response.WrongExpectedVersion);
            Assert.Equal(5UL, response.Success.CurrentRevision);

            // CurrentRevision is set here, so its zero overrides 5; Position merges field by
            // field.
            response.MergeFrom(new AppendResp { Success = new Success { CurrentRevision = 0, Position = new AppendResp.Types.Position { CommitPosition = 10, PreparePosition = 9 } } });
            // This Success leaves the revision oneof unset, so 0 stays. In Position a zero commit
            // keeps 10, while prepare 12 replaces 9.
            response.MergeFrom(new AppendResp { Success = new Success { Position = new AppendResp.Types.Position { CommitPosition = 0, PreparePosition = 12 } } });
            Assert.True(response.Success.HasCurrentRevision);
            Assert.Equal(0UL, response.Success.CurrentRevision);
            Assert.Equal(10UL, response.Success.Position.CommitPosition);
            Assert.Equal(12UL, response.Success.Position.PreparePosition);

            response.MergeFrom(new AppendResp());
            Assert.Equal(AppendResp.ResultOneofCase.Success, response.ResultCase);

            var version = new WrongExpectedVersion { CurrentRevision2060 = 1, ExpectedAny = new Empty() };
            // NoStream2060 replaces CurrentRevision2060 in their oneof, and CurrentRevision 0
            // counts as set. ExpectedAny stays because the source leaves that oneof unset.
            version.MergeFrom(new WrongExpectedVersion { NoStream2060 = new Empty(), CurrentRevision = 0 });
            Assert.NotNull(version.NoStream2060);
            Assert.True(version.HasCurrentRevision);
            Assert.NotNull(version.ExpectedAny);
        }

        [Fact]
        public void A_clone_is_deep()
        {
            var source = new AppendResp { Success = new Success { CurrentRevision = 0, Position = new AppendResp.Types.Position { CommitPosition = 3 } } };
            var copy = source.Clone();
            Assert.Equal(source, copy);
            // The source keeps 3, so the nested Position is copied, not shared.
            copy.Success.Position.CommitPosition = 4;
            Assert.Equal(3UL, source.Success.Position.CommitPosition);
            Assert.True(copy.Success.HasCurrentRevision);

            var version = new WrongExpectedVersion { NoStream2060 = new Empty(), ExpectedRevision2060 = 0, CurrentRevision = 1, ExpectedStreamExists = new Empty() };
            var versionCopy = version.Clone();
            Assert.Equal(version, versionCopy);
            // Even Empty markers are new instances in the clone.
            Assert.NotSame(version.NoStream2060, versionCopy.NoStream2060);
        }
    }
}
