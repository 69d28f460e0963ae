/*
 * Defines the protobuf message types for an append response. AppendResp holds a "result" oneof
 * that is either a Success or a WrongExpectedVersion, and those nested types hold revisions and
 * positions in further oneofs. Each oneof is stored as one object slot plus a case enum, so
 * setting any member overwrites whichever member was set before. Output runs from WriteTo into
 * InternalWriteTo, with CalculateSize giving the matching byte count. Parsing runs from the static
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which loops over wire tags until
 * tag 0. Tags that no case matches are kept in _unknownFields, compared by Equals and written back
 * after the known fields.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace EventStore.Client.Streams {
/// <summary>
/// Top-level response whose only content is the result oneof. ResultCase says whether Success or
/// WrongExpectedVersion is present, and None means that neither was set in code nor read from
/// input. The debugger display calls ToString, so the debugger shows the message as diagnostic
/// JSON.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class AppendResp : pb::IMessage<AppendResp>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared static parser. Its factory lambda builds a new AppendResp for each parse, so messages
    /// parsed through it start empty and do not share field state with one another.
    /// </summary>
    private static readonly pb::MessageParser<AppendResp> _parser = new pb::MessageParser<AppendResp>(() => new AppendResp());
    /// <summary>
    /// Stays null until a tag that no case of InternalMergeFrom matches is read, or until unknown
    /// fields are merged in from another message. The hash, size and write paths test it for null
    /// before use, so a message built in code carries no unknown-field data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AppendResp> Parser { get { return _parser; } }

    /// <summary>
    /// Finds the schema by position: it takes entry 3 of the file descriptor's MessageTypes list,
    /// so it depends on the order of that list. The nested types further down index AppendResp's
    /// NestedTypes in the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        get { return global::EventStore.Client.Streams.StreamsReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit IMessage member that forwards to the static Descriptor, so code holding only an
    /// IMessage, such as JsonFormatter in ToString, reaches the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppendResp() {
    }

    /// <summary>
    /// Deep copy driven by other.ResultCase. Only the member that is set is copied, and it is
    /// copied through its Clone, so the copy and the source never share a Success or
    /// WrongExpectedVersion instance. When the case is None, no switch arm matches and the copy's
    /// result stays unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppendResp(AppendResp other) : this() {
        switch (other.ResultCase) {
            case ResultOneofCase.Success:
                Success = other.Success.Clone();
                break;
            case ResultOneofCase.WrongExpectedVersion:
                WrongExpectedVersion = other.WrongExpectedVersion.Clone();
                break;
        }

        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a fresh message built by the copy constructor. Later changes to the result of either
    /// message do not reach the other one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppendResp Clone() {
        return new AppendResp(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    /// <summary>
    /// Reads the shared result_ slot. The getter returns null unless ResultCase is Success, so
    /// reading Success while a WrongExpectedVersion is stored gives null instead of failing the
    /// cast. Assigning a value switches the case to Success and discards any WrongExpectedVersion.
    /// Assigning null clears the whole oneof, even when the other member was the one that was set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.AppendResp.Types.Success Success {
        get { return resultCase_ == ResultOneofCase.Success ? (global::EventStore.Client.Streams.AppendResp.Types.Success) result_ : null; }
        set {
            result_ = value;
            resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.Success;
        }
    }

    /// <summary>Field number for the "wrong_expected_version" field.</summary>
    public const int WrongExpectedVersionFieldNumber = 2;
    /// <summary>
    /// Mirror of Success over the same slot. For example, after Success = s and then
    /// WrongExpectedVersion = w, Success reads null and ResultCase is WrongExpectedVersion.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion WrongExpectedVersion {
        get { return resultCase_ == ResultOneofCase.WrongExpectedVersion ? (global::EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion) result_ : null; }
        set {
            result_ = value;
            resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.WrongExpectedVersion;
        }
    }

    /// <summary>
    /// One storage slot for whichever oneof member is set. Its runtime type is known only through
    /// resultCase_, and each getter checks resultCase_ before casting.
    /// </summary>
    private object result_;
    /// <summary>Enum of possible cases for the "result" oneof.</summary>
    public enum ResultOneofCase {
        /// <summary>
        /// The values equal the members' field numbers, 1 and 2, with 0 meaning no member.
        /// GetHashCode XORs this number into the hash directly.
        /// </summary>
        None = 0,
        Success = 1,
        WrongExpectedVersion = 2,
    }
    /// <summary>
    /// Starts at None, so a new message, or one parsed from empty input, has no result. It must
    /// always change together with result_; the setters and ClearResult keep the two in step.
    /// </summary>
    private ResultOneofCase resultCase_ = ResultOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResultOneofCase ResultCase {
        get { return resultCase_; }
    }

    /// <summary>
    /// Resets both the case and the slot. Afterwards both getters return null, and InternalWriteTo
    /// writes nothing for field 1 or field 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearResult() {
        resultCase_ = ResultOneofCase.None;
        result_ = null;
    }

    /// <summary>
    /// The as-cast turns an argument of any other type into null, and the typed overload reports
    /// null as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as AppendResp);
    }

    /// <summary>
    /// Compares the two getters first, which are null except for the member that is set, then the
    /// case, then the unknown fields. Members are compared with their own Equals through
    /// object.Equals, so two separately parsed results with equal content compare equal. The
    /// unknown fields must also match, so a message that carries extra unrecognized tags is not
    /// equal to one without them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AppendResp other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }

        if (!object.Equals(Success, other.Success)) return false;
        if (!object.Equals(WrongExpectedVersion, other.WrongExpectedVersion)) return false;
        if (ResultCase != other.ResultCase) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1, XORs in the hash of the member that is set, then the numeric case, then the
    /// unknown fields. For example, an unset message with no unknown fields hashes to 1 ^ 0 = 1,
    /// and a Success-case message hashes to 1 ^ hash(Success) ^ 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        if (resultCase_ == ResultOneofCase.Success) hash ^= Success.GetHashCode();
        if (resultCase_ == ResultOneofCase.WrongExpectedVersion) hash ^= WrongExpectedVersion.GetHashCode();
        hash ^= (int) resultCase_;
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }

        return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON through JsonFormatter. The DebuggerDisplay attribute
    /// on the class shows this same text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Stream entry point. The library routes the write into InternalWriteTo, so any change to how
    /// fields are encoded belongs in that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes at most one member, chosen by resultCase_, as a tag followed by length-prefixed
    /// bytes. Tag 10 is field 1 with wire type 2, since (1 &lt;&lt; 3) | 2 = 10, and tag 18 is
    /// field 2, since (2 &lt;&lt; 3) | 2 = 18. Unknown fields are written last, so after a parse
    /// and write they follow the known fields even if they arrived before them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (resultCase_ == ResultOneofCase.Success) {
            output.WriteRawTag(10);
            output.WriteMessage(Success);
        }
        if (resultCase_ == ResultOneofCase.WrongExpectedVersion) {
            output.WriteRawTag(18);
            output.WriteMessage(WrongExpectedVersion);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo. Each member that is set costs one tag byte,
    /// because tags 10 and 18 fit in a single varint byte, plus ComputeMessageSize, which counts
    /// the length prefix and the body. For example, a Success whose body is 5 bytes adds 1 + 1 + 5
    /// = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        int size = 0;
        if (resultCase_ == ResultOneofCase.Success) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Success);
        }
        if (resultCase_ == ResultOneofCase.WrongExpectedVersion) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(WrongExpectedVersion);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }

        return size;
    }

    /// <summary>
    /// Merges according to other's case. When other holds Success, this message's Success is reused
    /// if it is present; otherwise a new one is created, which also drops any WrongExpectedVersion
    /// held here. The contents are then merged by the nested MergeFrom. When other's case is None,
    /// the result here is left as it is, and a null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AppendResp other) {
        if (other == null) {
            return;
        }

        switch (other.ResultCase) {
            case ResultOneofCase.Success:
                if (Success == null) {
                    Success = new global::EventStore.Client.Streams.AppendResp.Types.Success();
                }

                Success.MergeFrom(other.Success);
                break;
            case ResultOneofCase.WrongExpectedVersion:
                if (WrongExpectedVersion == null) {
                    WrongExpectedVersion = new global::EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion();
                }

                WrongExpectedVersion.MergeFrom(other.WrongExpectedVersion);
                break;
        }

        // UnknownFieldSet.MergeFrom returns the set to keep. When this message has none, that has
        // to be a different object, so the result must be assigned back.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Stream parse entry point. The library hands the reading to InternalMergeFrom, which merges
    /// into the current state instead of clearing it first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. For a message field, a fresh
    /// sub-message is seeded with the current member only when the case already matches, then
    /// filled from the input and stored. As a result, two occurrences of field 1 merge, while a
    /// field 2 that follows a field 1 replaces it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                // Any other tag is stored whole in _unknownFields instead of being dropped. This
                // includes a known field number with an unexpected wire type, such as field 1 sent
                // as a varint (tag 8). MergeFieldFrom returns the set to keep and creates one on
                // the first unknown field.
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10: {
                    global::EventStore.Client.Streams.AppendResp.Types.Success subBuilder = new global::EventStore.Client.Streams.AppendResp.Types.Success();
                    if (resultCase_ == ResultOneofCase.Success) {
                        subBuilder.MergeFrom(Success);
                    }

                    // ReadMessage reads the length prefix and parses only that many bytes into
                    // subBuilder, so the nested message cannot consume fields that belong to the
                    // outer message.
                    input.ReadMessage(subBuilder);
                    // The assignment goes through the setter so that resultCase_ moves to Success
                    // together with the slot.
                    Success = subBuilder;
                    break;
                }
                case 18: {
                    global::EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion subBuilder = new global::EventStore.Client.Streams.AppendResp.Types.WrongExpectedVersion();
                    if (resultCase_ == ResultOneofCase.WrongExpectedVersion) {
                        subBuilder.MergeFrom(WrongExpectedVersion);
                    }

                    input.ReadMessage(subBuilder);
                    WrongExpectedVersion = subBuilder;
                    break;
                }
            }
        }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the AppendResp message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
        /// <summary>
        /// Pair of unsigned 64-bit positions with plain scalar semantics. There is no presence
        /// tracking, and 0 is both the default value and the value that is left off the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
        internal sealed class Position : pb::IMessage<Position>
            , pb::IBufferMessage
        {
            /// <summary>
            /// Shared parser whose factory makes a new Position for each parse.
            /// </summary>
            private static readonly pb::MessageParser<Position> _parser = new pb::MessageParser<Position>(() => new Position());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<Position> Parser { get { return _parser; } }

            /// <summary>
            /// Entry 0 of AppendResp's NestedTypes. It relies on the nested order in the
            /// descriptor, where Success is at 1 and WrongExpectedVersion at 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::EventStore.Client.Streams.AppendResp.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Position() {
            }

            /// <summary>
            /// Both positions are ulong values, so assignment copies them; only the unknown fields
            /// are passed through Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Position(Position other) : this() {
                commitPosition_ = other.commitPosition_;
                preparePosition_ = other.preparePosition_;
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            /// <summary>
            /// Same as the copy constructor, so changing a cloned Position never alters the
            /// original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Position Clone() {
                return new Position(this);
            }

            /// <summary>Field number for the "commit_position" field.</summary>
            public const int CommitPositionFieldNumber = 1;
            /// <summary>
            /// Defaults to 0. The write, size, hash and merge paths all treat 0 as absent.
            /// </summary>
            private ulong commitPosition_;
            /// <summary>
            /// The setter accepts any ulong, including 0. Setting 0 produces the same bytes as
            /// never setting the field, because InternalWriteTo skips zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong CommitPosition {
                get { return commitPosition_; }
                set {
                    commitPosition_ = value;
                }
            }

            /// <summary>Field number for the "prepare_position" field.</summary>
            public const int PreparePositionFieldNumber = 2;
            /// <summary>
            /// Follows the same zero-as-absent rule as commitPosition_.
            /// </summary>
            private ulong preparePosition_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong PreparePosition {
                get { return preparePosition_; }
                set {
                    preparePosition_ = value;
                }
            }

            /// <summary>
            /// A non-Position argument becomes null through the as-cast and compares unequal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
                return Equals(other as Position);
            }

            /// <summary>
            /// Compares the two positions directly, then the unknown fields. Because there is no
            /// presence tracking, a field explicitly set to 0 equals a field that was never set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(Position other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }

                if (ReferenceEquals(other, this)) {
                    return true;
                }

                if (CommitPosition != other.CommitPosition) return false;
                if (PreparePosition != other.PreparePosition) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Skips zero positions, which matches Equals treating unset and 0 alike. For example,
            /// both positions at 0 with no unknown fields hash to 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
                int hash = 1;
                if (CommitPosition != 0UL) hash ^= CommitPosition.GetHashCode();
                if (PreparePosition != 0UL) hash ^= PreparePosition.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }

                return hash;
            }

            /// <summary>
            /// Diagnostic JSON text, also used by the debugger display.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            /// <summary>
            /// Stream entry point that ends up in InternalWriteTo below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void WriteTo(pb::CodedOutputStream output) {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Tag 8 is field 1 as a varint ((1 &lt;&lt; 3) | 0) and tag 16 is field 2 as a varint
            /// ((2 &lt;&lt; 3) | 0). Each nonzero position follows as a varint of 1 to 10 bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                if (CommitPosition != 0UL) {
                    output.WriteRawTag(8);
                    output.WriteUInt64(CommitPosition);
                }
                if (PreparePosition != 0UL) {
                    output.WriteRawTag(16);
                    output.WriteUInt64(PreparePosition);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                }
            }

            /// <summary>
            /// Worked example: CommitPosition 300 needs a 2-byte varint, since 300 is at least 128
            /// but below 16384, so it adds 1 + 2 = 3. PreparePosition 0 adds nothing, so the total
            /// is 3 when there are no unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
                int size = 0;
                if (CommitPosition != 0UL) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CommitPosition);
                }
                if (PreparePosition != 0UL) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PreparePosition);
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }

                return size;
            }

            /// <summary>
            /// Copies only nonzero values from other. Merging a message whose CommitPosition is 0
            /// therefore cannot reset a nonzero CommitPosition here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(Position other) {
                if (other == null) {
                    return;
                }

                if (other.CommitPosition != 0UL) {
                    CommitPosition = other.CommitPosition;
                }

                if (other.PreparePosition != 0UL) {
                    PreparePosition = other.PreparePosition;
                }

                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Stream parse entry point; it merges into existing values through InternalMergeFrom.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
                input.ReadRawMessage(this);
            }

            /// <summary>
            /// A later occurrence of tag 8 or 16 overwrites the earlier value, so the last value on
            /// the wire wins. A 0 read from the wire is stored as it is; it does not skip the
            /// assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                    switch (tag) {
                        default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                        case 8: {
                            CommitPosition = input.ReadUInt64();
                            break;
                        }
                        case 16: {
                            PreparePosition = input.ReadUInt64();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Success result with two independent oneofs. current_revision_option holds either a
        /// numeric revision or the NoStream marker, and position_option holds either a Position or
        /// the NoPosition marker. Either oneof may be unset without affecting the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
        internal sealed class Success : pb::IMessage<Success>
            , pb::IBufferMessage
        {
            /// <summary>
            /// Shared parser that creates a new Success for each parse.
            /// </summary>
            private static readonly pb::MessageParser<Success> _parser = new pb::MessageParser<Success>(() => new Success());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<Success> Parser { get { return _parser; } }

            /// <summary>
            /// Entry 1 of AppendResp's NestedTypes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::EventStore.Client.Streams.AppendResp.Descriptor.NestedTypes[1]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Success() {
            }

            /// <summary>
            /// Copies each oneof according to its own case. The ulong revision is copied by value,
            /// and the Empty and Position members are copied through Clone. A None case leaves that
            /// oneof unset in the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Success(Success other) : this() {
                switch (other.CurrentRevisionOptionCase) {
                    case CurrentRevisionOptionOneofCase.CurrentRevision:
                        CurrentRevision = other.CurrentRevision;
                        break;
                    case CurrentRevisionOptionOneofCase.NoStream:
                        NoStream = other.NoStream.Clone();
                        break;
                }

                switch (other.PositionOptionCase) {
                    case PositionOptionOneofCase.Position:
                        Position = other.Position.Clone();
                        break;
                    case PositionOptionOneofCase.NoPosition:
                        NoPosition = other.NoPosition.Clone();
                        break;
                }

                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            /// <summary>
            /// Deep copy through the constructor above, including a separate Position instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Success Clone() {
                return new Success(this);
            }

            /// <summary>Field number for the "current_revision" field.</summary>
            public const int CurrentRevisionFieldNumber = 1;
            /// <summary>
            /// Unlike the fields of Position, this revision tracks presence. The getter returns 0
            /// when the case is not CurrentRevision, and the setter always selects that case, even
            /// for 0, so a 0 is then written to the wire. Setting it replaces a NoStream marker.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong CurrentRevision {
                get { return HasCurrentRevision ? (ulong) currentRevisionOption_ : 0UL; }
                set {
                    currentRevisionOption_ = value;
                    currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.CurrentRevision;
                }
            }
            /// <summary>Gets whether the "current_revision" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasCurrentRevision {
                // This flag, not the getter's value, is what separates a revision of 0 from no
                // revision, because CurrentRevision reads 0 in both situations.
                get { return currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentRevision; }
            }
            /// <summary>Clears the value of the oneof if it's currently set to "current_revision"</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevision() {
                // Clears only when the revision is the member that is set, so calling it while
                // NoStream is set leaves NoStream in place.
                if (HasCurrentRevision) {
                    ClearCurrentRevisionOption();
                }
            }

            /// <summary>Field number for the "no_stream" field.</summary>
            public const int NoStreamFieldNumber = 2;
            /// <summary>
            /// Presence-only marker of type Empty. Assigning a non-null Empty selects this case and
            /// discards any revision; assigning null clears the oneof, whichever member it held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty NoStream {
                get { return currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.NoStream ? (Empty) currentRevisionOption_ : null; }
                set {
                    currentRevisionOption_ = value;
                    currentRevisionOptionCase_ = value == null ? CurrentRevisionOptionOneofCase.None : CurrentRevisionOptionOneofCase.NoStream;
                }
            }

            /// <summary>Field number for the "position" field.</summary>
            public const int PositionFieldNumber = 3;
            /// <summary>
            /// The getter returns null unless the position case is Position. Assigning a value
            /// replaces a NoPosition marker, and assigning null clears the position oneof.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::EventStore.Client.Streams.AppendResp.Types.Position Position {
                get { return positionOptionCase_ == PositionOptionOneofCase.Position ? (global::EventStore.Client.Streams.AppendResp.Types.Position) positionOption_ : null; }
                set {
                    positionOption_ = value;
                    positionOptionCase_ = value == null ? PositionOptionOneofCase.None : PositionOptionOneofCase.Position;
                }
            }

            /// <summary>Field number for the "no_position" field.</summary>
            public const int NoPositionFieldNumber = 4;
            /// <summary>
            /// Marker member of the position oneof, with the same rule as NoStream that a null
            /// assignment clears the oneof.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty NoPosition {
                get { return positionOptionCase_ == PositionOptionOneofCase.NoPosition ? (Empty) positionOption_ : null; }
                set {
                    positionOption_ = value;
                    positionOptionCase_ = value == null ? PositionOptionOneofCase.None : PositionOptionOneofCase.NoPosition;
                }
            }

            /// <summary>
            /// Holds either a boxed ulong or an Empty; only currentRevisionOptionCase_ tells which.
            /// </summary>
            private object currentRevisionOption_;
            /// <summary>Enum of possible cases for the "current_revision_option" oneof.</summary>
            public enum CurrentRevisionOptionOneofCase {
                /// <summary>
                /// Values 1 and 2 are the field numbers of CurrentRevision and NoStream.
                /// </summary>
                None = 0,
                CurrentRevision = 1,
                NoStream = 2,
            }
            private CurrentRevisionOptionOneofCase currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public CurrentRevisionOptionOneofCase CurrentRevisionOptionCase {
                get { return currentRevisionOptionCase_; }
            }

            /// <summary>
            /// Resets the revision oneof unconditionally. ClearCurrentRevision calls it only after
            /// checking its own case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevisionOption() {
                currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.None;
                currentRevisionOption_ = null;
            }

            /// <summary>
            /// Holds a Position or an Empty, as recorded in positionOptionCase_.
            /// </summary>
            private object positionOption_;
            /// <summary>Enum of possible cases for the "position_option" oneof.</summary>
            public enum PositionOptionOneofCase {
                /// <summary>
                /// The values are 3 and 4, not 1 and 2, because they follow this oneof's field
                /// numbers. GetHashCode XORs these numbers in directly.
                /// </summary>
                None = 0,
                Position = 3,
                NoPosition = 4,
            }
            private PositionOptionOneofCase positionOptionCase_ = PositionOptionOneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public PositionOptionOneofCase PositionOptionCase {
                get { return positionOptionCase_; }
            }

            /// <summary>
            /// Resets only the position oneof; the revision oneof keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearPositionOption() {
                positionOptionCase_ = PositionOptionOneofCase.None;
                positionOption_ = null;
            }

            /// <summary>
            /// A non-Success argument becomes null and compares unequal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
                return Equals(other as Success);
            }

            /// <summary>
            /// CurrentRevision is compared through its getter, which reads 0 when unset, so an
            /// unset revision and a revision of 0 both pass that line. The case comparison after it
            /// is what tells them apart. Markers and Position compare through object.Equals, where
            /// unset members are null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(Success other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }

                if (ReferenceEquals(other, this)) {
                    return true;
                }

                if (CurrentRevision != other.CurrentRevision) return false;
                if (!object.Equals(NoStream, other.NoStream)) return false;
                if (!object.Equals(Position, other.Position)) return false;
                if (!object.Equals(NoPosition, other.NoPosition)) return false;
                if (CurrentRevisionOptionCase != other.CurrentRevisionOptionCase) return false;
                if (PositionOptionCase != other.PositionOptionCase) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// XORs in the set member of each oneof, then both numeric cases, then the unknown
            /// fields. For example, revision 5 with NoPosition set and no unknown fields gives 1 ^
            /// hash(5UL) ^ hash(NoPosition) ^ 1 ^ 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
                int hash = 1;
                if (HasCurrentRevision) hash ^= CurrentRevision.GetHashCode();
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.NoStream) hash ^= NoStream.GetHashCode();
                if (positionOptionCase_ == PositionOptionOneofCase.Position) hash ^= Position.GetHashCode();
                if (positionOptionCase_ == PositionOptionOneofCase.NoPosition) hash ^= NoPosition.GetHashCode();
                hash ^= (int) currentRevisionOptionCase_;
                hash ^= (int) positionOptionCase_;
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }

                return hash;
            }

            /// <summary>
            /// Diagnostic JSON, matching the debugger display attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            /// <summary>
            /// Stream entry point that forwards to InternalWriteTo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void WriteTo(pb::CodedOutputStream output) {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Writes each oneof's set member in field order. Tag 8 is field 1 as a varint, 18 is
            /// field 2 length-delimited, 26 is field 3 length-delimited ((3 &lt;&lt; 3) | 2), and
            /// 34 is field 4 length-delimited ((4 &lt;&lt; 3) | 2). An Empty marker is written as
            /// its tag plus a zero length byte, and that is how its presence survives on the wire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                if (HasCurrentRevision) {
                    output.WriteRawTag(8);
                    output.WriteUInt64(CurrentRevision);
                }
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.NoStream) {
                    output.WriteRawTag(18);
                    output.WriteMessage(NoStream);
                }
                if (positionOptionCase_ == PositionOptionOneofCase.Position) {
                    output.WriteRawTag(26);
                    output.WriteMessage(Position);
                }
                if (positionOptionCase_ == PositionOptionOneofCase.NoPosition) {
                    output.WriteRawTag(34);
                    output.WriteMessage(NoPosition);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                }
            }

            /// <summary>
            /// Example: revision 5 plus NoPosition costs 1 + 1 for the revision and 1 + 1 for the
            /// marker (tag plus a zero length byte), 4 bytes in all. The per-field 1 is the tag,
            /// which is one byte because every field number here is below 16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
                int size = 0;
                if (HasCurrentRevision) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CurrentRevision);
                }
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.NoStream) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoStream);
                }
                if (positionOptionCase_ == PositionOptionOneofCase.Position) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
                }
                if (positionOptionCase_ == PositionOptionOneofCase.NoPosition) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoPosition);
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }

                return size;
            }

            /// <summary>
            /// Merges each oneof on its own. A revision in other overwrites this message's revision
            /// or NoStream marker. A marker or Position in other is merged into the existing member
            /// of that case, or into a new one, and a Position merge copies nonzero values only. A
            /// oneof that other leaves unset is not touched here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(Success other) {
                if (other == null) {
                    return;
                }

                switch (other.CurrentRevisionOptionCase) {
                    case CurrentRevisionOptionOneofCase.CurrentRevision:
                        CurrentRevision = other.CurrentRevision;
                        break;
                    case CurrentRevisionOptionOneofCase.NoStream:
                        if (NoStream == null) {
                            NoStream = new Empty();
                        }

                        NoStream.MergeFrom(other.NoStream);
                        break;
                }

                switch (other.PositionOptionCase) {
                    case PositionOptionOneofCase.Position:
                        if (Position == null) {
                            Position = new global::EventStore.Client.Streams.AppendResp.Types.Position();
                        }

                        Position.MergeFrom(other.Position);
                        break;
                    case PositionOptionOneofCase.NoPosition:
                        if (NoPosition == null) {
                            NoPosition = new Empty();
                        }

                        NoPosition.MergeFrom(other.NoPosition);
                        break;
                }

                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Stream parse entry point that merges through InternalMergeFrom.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
                input.ReadRawMessage(this);
            }

            /// <summary>
            /// Runs the same loop as AppendResp's: tag 8 reads a varint revision, while tags 18, 26
            /// and 34 build a sub-message seeded from the current member of the matching case.
            /// Fields of different oneofs can arrive in any order. Fields of the same oneof replace
            /// each other, so tag 8 followed by tag 18 leaves NoStream set and the revision gone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                    switch (tag) {
                        default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                        case 8: {
                            CurrentRevision = input.ReadUInt64();
                            break;
                        }
                        case 18: {
                            Empty subBuilder = new Empty();
                            if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.NoStream) {
                                subBuilder.MergeFrom(NoStream);
                            }

                            input.ReadMessage(subBuilder);
                            NoStream = subBuilder;
                            break;
                        }
                        case 26: {
                            global::EventStore.Client.Streams.AppendResp.Types.Position subBuilder = new global::EventStore.Client.Streams.AppendResp.Types.Position();
                            if (positionOptionCase_ == PositionOptionOneofCase.Position) {
                                subBuilder.MergeFrom(Position);
                            }

                            input.ReadMessage(subBuilder);
                            Position = subBuilder;
                            break;
                        }
                        case 34: {
                            Empty subBuilder = new Empty();
                            if (positionOptionCase_ == PositionOptionOneofCase.NoPosition) {
                                subBuilder.MergeFrom(NoPosition);
                            }

                            input.ReadMessage(subBuilder);
                            NoPosition = subBuilder;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Carries four independent oneofs: two with the 2060 suffix over fields 1 to 5, and two
        /// without it over fields 6 to 11. Each pair has a current side, a ulong revision or an
        /// Empty marker, and an expected side, a ulong revision or one of several Empty markers.
        /// Nothing in this class ties the 2060 oneofs to the others, so any mix of them can be set
        /// at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
        internal sealed class WrongExpectedVersion : pb::IMessage<WrongExpectedVersion>
            , pb::IBufferMessage
        {
            /// <summary>
            /// Shared parser that creates a new WrongExpectedVersion for each parse.
            /// </summary>
            private static readonly pb::MessageParser<WrongExpectedVersion> _parser = new pb::MessageParser<WrongExpectedVersion>(() => new WrongExpectedVersion());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<WrongExpectedVersion> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
                // Entry 2 of AppendResp's NestedTypes.
                get { return global::EventStore.Client.Streams.AppendResp.Descriptor.NestedTypes[2]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public WrongExpectedVersion() {
            }

            /// <summary>
            /// Runs one switch per oneof, so all four are copied independently. ulong members are
            /// copied by value and every Empty marker through Clone, and a None case in other
            /// leaves the matching oneof unset in the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public WrongExpectedVersion(WrongExpectedVersion other) : this() {
                switch (other.CurrentRevisionOption2060Case) {
                    case CurrentRevisionOption2060OneofCase.CurrentRevision2060:
                        CurrentRevision2060 = other.CurrentRevision2060;
                        break;
                    case CurrentRevisionOption2060OneofCase.NoStream2060:
                        NoStream2060 = other.NoStream2060.Clone();
                        break;
                }

                switch (other.ExpectedRevisionOption2060Case) {
                    case ExpectedRevisionOption2060OneofCase.ExpectedRevision2060:
                        ExpectedRevision2060 = other.ExpectedRevision2060;
                        break;
                    case ExpectedRevisionOption2060OneofCase.Any2060:
                        Any2060 = other.Any2060.Clone();
                        break;
                    case ExpectedRevisionOption2060OneofCase.StreamExists2060:
                        StreamExists2060 = other.StreamExists2060.Clone();
                        break;
                }

                switch (other.CurrentRevisionOptionCase) {
                    case CurrentRevisionOptionOneofCase.CurrentRevision:
                        CurrentRevision = other.CurrentRevision;
                        break;
                    case CurrentRevisionOptionOneofCase.CurrentNoStream:
                        CurrentNoStream = other.CurrentNoStream.Clone();
                        break;
                }

                switch (other.ExpectedRevisionOptionCase) {
                    case ExpectedRevisionOptionOneofCase.ExpectedRevision:
                        ExpectedRevision = other.ExpectedRevision;
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedAny:
                        ExpectedAny = other.ExpectedAny.Clone();
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedStreamExists:
                        ExpectedStreamExists = other.ExpectedStreamExists.Clone();
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedNoStream:
                        ExpectedNoStream = other.ExpectedNoStream.Clone();
                        break;
                }

                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            /// <summary>
            /// Deep copy through the constructor above; markers are not shared with the source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public WrongExpectedVersion Clone() {
                return new WrongExpectedVersion(this);
            }

            /// <summary>Field number for the "current_revision_2060" field.</summary>
            public const int CurrentRevision2060FieldNumber = 1;
            /// <summary>
            /// Follows the same presence rule as the other ulong oneof members. Setting it, 0
            /// included, selects its case and drops a NoStream2060 marker, and the getter yields 0
            /// when the case is anything else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong CurrentRevision2060 {
                get { return HasCurrentRevision2060 ? (ulong) currentRevisionOption2060_ : 0UL; }
                set {
                    currentRevisionOption2060_ = value;
                    currentRevisionOption2060Case_ = CurrentRevisionOption2060OneofCase.CurrentRevision2060;
                }
            }
            /// <summary>Gets whether the "current_revision_2060" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasCurrentRevision2060 {
                get { return currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.CurrentRevision2060; }
            }
            /// <summary>Clears the value of the oneof if it's currently set to "current_revision_2060"</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevision2060() {
                // Leaves a NoStream2060 marker in place; it clears only a revision that is set.
                if (HasCurrentRevision2060) {
                    ClearCurrentRevisionOption2060();
                }
            }

            /// <summary>Field number for the "no_stream_2060" field.</summary>
            public const int NoStream2060FieldNumber = 2;
            /// <summary>
            /// Marker of the first 2060 oneof. A null assignment clears that oneof even when a
            /// revision was the member set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty NoStream2060 {
                get { return currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.NoStream2060 ? (Empty) currentRevisionOption2060_ : null; }
                set {
                    currentRevisionOption2060_ = value;
                    currentRevisionOption2060Case_ = value == null ? CurrentRevisionOption2060OneofCase.None : CurrentRevisionOption2060OneofCase.NoStream2060;
                }
            }

            /// <summary>Field number for the "expected_revision_2060" field.</summary>
            public const int ExpectedRevision2060FieldNumber = 3;
            /// <summary>
            /// Numeric member of the expected 2060 oneof, field 3. Assigning it replaces an Any2060
            /// or StreamExists2060 marker.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong ExpectedRevision2060 {
                get { return HasExpectedRevision2060 ? (ulong) expectedRevisionOption2060_ : 0UL; }
                set {
                    expectedRevisionOption2060_ = value;
                    expectedRevisionOption2060Case_ = ExpectedRevisionOption2060OneofCase.ExpectedRevision2060;
                }
            }
            /// <summary>Gets whether the "expected_revision_2060" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasExpectedRevision2060 {
                get { return expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.ExpectedRevision2060; }
            }
            /// <summary>Clears the value of the oneof if it's currently set to "expected_revision_2060"</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearExpectedRevision2060() {
                if (HasExpectedRevision2060) {
                    ClearExpectedRevisionOption2060();
                }
            }

            /// <summary>Field number for the "any_2060" field.</summary>
            public const int Any2060FieldNumber = 4;
            /// <summary>
            /// Marker of the expected 2060 oneof, field 4. It shares a slot with
            /// ExpectedRevision2060 and StreamExists2060, so only one of the three is set at a
            /// time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty Any2060 {
                get { return expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.Any2060 ? (Empty) expectedRevisionOption2060_ : null; }
                set {
                    expectedRevisionOption2060_ = value;
                    expectedRevisionOption2060Case_ = value == null ? ExpectedRevisionOption2060OneofCase.None : ExpectedRevisionOption2060OneofCase.Any2060;
                }
            }

            /// <summary>Field number for the "stream_exists_2060" field.</summary>
            public const int StreamExists2060FieldNumber = 5;
            /// <summary>
            /// Field 5 marker, with the same slot and the same null-clears rule as Any2060.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty StreamExists2060 {
                get { return expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.StreamExists2060 ? (Empty) expectedRevisionOption2060_ : null; }
                set {
                    expectedRevisionOption2060_ = value;
                    expectedRevisionOption2060Case_ = value == null ? ExpectedRevisionOption2060OneofCase.None : ExpectedRevisionOption2060OneofCase.StreamExists2060;
                }
            }

            /// <summary>Field number for the "current_revision" field.</summary>
            public const int CurrentRevisionFieldNumber = 6;
            /// <summary>
            /// Numeric member of the non-2060 current oneof, field 6. It is independent of
            /// CurrentRevision2060, so both can hold values at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong CurrentRevision {
                get { return HasCurrentRevision ? (ulong) currentRevisionOption_ : 0UL; }
                set {
                    currentRevisionOption_ = value;
                    currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.CurrentRevision;
                }
            }
            /// <summary>Gets whether the "current_revision" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasCurrentRevision {
                get { return currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentRevision; }
            }
            /// <summary>Clears the value of the oneof if it's currently set to "current_revision"</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevision() {
                if (HasCurrentRevision) {
                    ClearCurrentRevisionOption();
                }
            }

            /// <summary>Field number for the "current_no_stream" field.</summary>
            public const int CurrentNoStreamFieldNumber = 7;
            /// <summary>
            /// Field 7 marker that shares its slot with CurrentRevision, so setting either one
            /// discards the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty CurrentNoStream {
                get { return currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentNoStream ? (Empty) currentRevisionOption_ : null; }
                set {
                    currentRevisionOption_ = value;
                    currentRevisionOptionCase_ = value == null ? CurrentRevisionOptionOneofCase.None : CurrentRevisionOptionOneofCase.CurrentNoStream;
                }
            }

            /// <summary>Field number for the "expected_revision" field.</summary>
            public const int ExpectedRevisionFieldNumber = 8;
            /// <summary>
            /// Field 8 numeric member of the expected oneof, which also holds the markers for
            /// fields 9 to 11. Assigning any one of the four replaces the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong ExpectedRevision {
                get { return HasExpectedRevision ? (ulong) expectedRevisionOption_ : 0UL; }
                set {
                    expectedRevisionOption_ = value;
                    expectedRevisionOptionCase_ = ExpectedRevisionOptionOneofCase.ExpectedRevision;
                }
            }
            /// <summary>Gets whether the "expected_revision" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasExpectedRevision {
                get { return expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedRevision; }
            }
            /// <summary>Clears the value of the oneof if it's currently set to "expected_revision"</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearExpectedRevision() {
                if (HasExpectedRevision) {
                    ClearExpectedRevisionOption();
                }
            }

            /// <summary>Field number for the "expected_any" field.</summary>
            public const int ExpectedAnyFieldNumber = 9;
            /// <summary>
            /// Field 9 marker in the expected oneof. A null assignment clears the oneof, whichever
            /// of the four members it held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty ExpectedAny {
                get { return expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedAny ? (Empty) expectedRevisionOption_ : null; }
                set {
                    expectedRevisionOption_ = value;
                    expectedRevisionOptionCase_ = value == null ? ExpectedRevisionOptionOneofCase.None : ExpectedRevisionOptionOneofCase.ExpectedAny;
                }
            }

            /// <summary>Field number for the "expected_stream_exists" field.</summary>
            public const int ExpectedStreamExistsFieldNumber = 10;
            /// <summary>
            /// Field 10 marker, sharing the expected slot with ExpectedRevision, ExpectedAny and
            /// ExpectedNoStream.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty ExpectedStreamExists {
                get { return expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedStreamExists ? (Empty) expectedRevisionOption_ : null; }
                set {
                    expectedRevisionOption_ = value;
                    expectedRevisionOptionCase_ = value == null ? ExpectedRevisionOptionOneofCase.None : ExpectedRevisionOptionOneofCase.ExpectedStreamExists;
                }
            }

            /// <summary>Field number for the "expected_no_stream" field.</summary>
            public const int ExpectedNoStreamFieldNumber = 11;
            /// <summary>
            /// Field 11 marker. This oneof has one more marker than its 2060 counterpart, so its
            /// case enum runs up to 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public Empty ExpectedNoStream {
                get { return expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedNoStream ? (Empty) expectedRevisionOption_ : null; }
                set {
                    expectedRevisionOption_ = value;
                    expectedRevisionOptionCase_ = value == null ? ExpectedRevisionOptionOneofCase.None : ExpectedRevisionOptionOneofCase.ExpectedNoStream;
                }
            }

            /// <summary>
            /// Slot for a boxed ulong or an Empty, read only after checking
            /// currentRevisionOption2060Case_.
            /// </summary>
            private object currentRevisionOption2060_;
            /// <summary>Enum of possible cases for the "current_revision_option_2060" oneof.</summary>
            public enum CurrentRevisionOption2060OneofCase {
                /// <summary>
                /// Values 1 and 2 are the field numbers of CurrentRevision2060 and NoStream2060.
                /// </summary>
                None = 0,
                CurrentRevision2060 = 1,
                NoStream2060 = 2,
            }
            private CurrentRevisionOption2060OneofCase currentRevisionOption2060Case_ = CurrentRevisionOption2060OneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public CurrentRevisionOption2060OneofCase CurrentRevisionOption2060Case {
                get { return currentRevisionOption2060Case_; }
            }

            /// <summary>
            /// Resets the current 2060 oneof whatever it holds; the other three oneofs are not
            /// touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevisionOption2060() {
                currentRevisionOption2060Case_ = CurrentRevisionOption2060OneofCase.None;
                currentRevisionOption2060_ = null;
            }

            /// <summary>
            /// Slot for a boxed ulong or one of two Empty markers, as recorded in
            /// expectedRevisionOption2060Case_.
            /// </summary>
            private object expectedRevisionOption2060_;
            /// <summary>Enum of possible cases for the "expected_revision_option_2060" oneof.</summary>
            public enum ExpectedRevisionOption2060OneofCase {
                /// <summary>
                /// Values 3 to 5 are the field numbers of ExpectedRevision2060, Any2060 and
                /// StreamExists2060.
                /// </summary>
                None = 0,
                ExpectedRevision2060 = 3,
                Any2060 = 4,
                StreamExists2060 = 5,
            }
            private ExpectedRevisionOption2060OneofCase expectedRevisionOption2060Case_ = ExpectedRevisionOption2060OneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ExpectedRevisionOption2060OneofCase ExpectedRevisionOption2060Case {
                get { return expectedRevisionOption2060Case_; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearExpectedRevisionOption2060() {
                expectedRevisionOption2060Case_ = ExpectedRevisionOption2060OneofCase.None;
                expectedRevisionOption2060_ = null;
            }

            /// <summary>
            /// Slot for the non-2060 current oneof, kept apart from currentRevisionOption2060_.
            /// </summary>
            private object currentRevisionOption_;
            /// <summary>Enum of possible cases for the "current_revision_option" oneof.</summary>
            public enum CurrentRevisionOptionOneofCase {
                /// <summary>
                /// Values 6 and 7 are field numbers, so the numeric case that is XORed into the
                /// hash differs from the 2060 oneof's case even for the same kind of member.
                /// </summary>
                None = 0,
                CurrentRevision = 6,
                CurrentNoStream = 7,
            }
            private CurrentRevisionOptionOneofCase currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public CurrentRevisionOptionOneofCase CurrentRevisionOptionCase {
                get { return currentRevisionOptionCase_; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearCurrentRevisionOption() {
                currentRevisionOptionCase_ = CurrentRevisionOptionOneofCase.None;
                currentRevisionOption_ = null;
            }

            /// <summary>
            /// Slot for a boxed ulong or one of three Empty markers, as recorded in
            /// expectedRevisionOptionCase_.
            /// </summary>
            private object expectedRevisionOption_;
            /// <summary>Enum of possible cases for the "expected_revision_option" oneof.</summary>
            public enum ExpectedRevisionOptionOneofCase {
                /// <summary>
                /// Values 8 to 11 are the field numbers of ExpectedRevision, ExpectedAny,
                /// ExpectedStreamExists and ExpectedNoStream.
                /// </summary>
                None = 0,
                ExpectedRevision = 8,
                ExpectedAny = 9,
                ExpectedStreamExists = 10,
                ExpectedNoStream = 11,
            }
            private ExpectedRevisionOptionOneofCase expectedRevisionOptionCase_ = ExpectedRevisionOptionOneofCase.None;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ExpectedRevisionOptionOneofCase ExpectedRevisionOptionCase {
                get { return expectedRevisionOptionCase_; }
            }

            /// <summary>
            /// Resets the expected oneof whatever it holds; the expected 2060 oneof is a separate
            /// slot and stays as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearExpectedRevisionOption() {
                expectedRevisionOptionCase_ = ExpectedRevisionOptionOneofCase.None;
                expectedRevisionOption_ = null;
            }

            /// <summary>
            /// A non-WrongExpectedVersion argument becomes null and compares unequal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
                return Equals(other as WrongExpectedVersion);
            }

            /// <summary>
            /// Goes through all eleven getters, then all four cases, then the unknown fields. The
            /// ulong getters read 0 when unset, so an unset ExpectedRevision and an
            /// ExpectedRevision of 0 pass their own line. Only the ExpectedRevisionOptionCase
            /// comparison separates them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(WrongExpectedVersion other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }

                if (ReferenceEquals(other, this)) {
                    return true;
                }

                if (CurrentRevision2060 != other.CurrentRevision2060) return false;
                if (!object.Equals(NoStream2060, other.NoStream2060)) return false;
                if (ExpectedRevision2060 != other.ExpectedRevision2060) return false;
                if (!object.Equals(Any2060, other.Any2060)) return false;
                if (!object.Equals(StreamExists2060, other.StreamExists2060)) return false;
                if (CurrentRevision != other.CurrentRevision) return false;
                if (!object.Equals(CurrentNoStream, other.CurrentNoStream)) return false;
                if (ExpectedRevision != other.ExpectedRevision) return false;
                if (!object.Equals(ExpectedAny, other.ExpectedAny)) return false;
                if (!object.Equals(ExpectedStreamExists, other.ExpectedStreamExists)) return false;
                if (!object.Equals(ExpectedNoStream, other.ExpectedNoStream)) return false;
                if (CurrentRevisionOption2060Case != other.CurrentRevisionOption2060Case) return false;
                if (ExpectedRevisionOption2060Case != other.ExpectedRevisionOption2060Case) return false;
                if (CurrentRevisionOptionCase != other.CurrentRevisionOptionCase) return false;
                if (ExpectedRevisionOptionCase != other.ExpectedRevisionOptionCase) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Hashes each member only when its case is set, then XORs in the four numeric cases.
            /// Example with only ExpectedAny set and no unknown fields: 1 ^ hash(ExpectedAny) ^ 0 ^
            /// 0 ^ 0 ^ 9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
                int hash = 1;
                if (HasCurrentRevision2060) hash ^= CurrentRevision2060.GetHashCode();
                if (currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.NoStream2060) hash ^= NoStream2060.GetHashCode();
                if (HasExpectedRevision2060) hash ^= ExpectedRevision2060.GetHashCode();
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.Any2060) hash ^= Any2060.GetHashCode();
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.StreamExists2060) hash ^= StreamExists2060.GetHashCode();
                if (HasCurrentRevision) hash ^= CurrentRevision.GetHashCode();
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentNoStream) hash ^= CurrentNoStream.GetHashCode();
                if (HasExpectedRevision) hash ^= ExpectedRevision.GetHashCode();
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedAny) hash ^= ExpectedAny.GetHashCode();
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedStreamExists) hash ^= ExpectedStreamExists.GetHashCode();
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedNoStream) hash ^= ExpectedNoStream.GetHashCode();
                hash ^= (int) currentRevisionOption2060Case_;
                hash ^= (int) expectedRevisionOption2060Case_;
                hash ^= (int) currentRevisionOptionCase_;
                hash ^= (int) expectedRevisionOptionCase_;
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }

                return hash;
            }

            /// <summary>
            /// Diagnostic JSON, also shown by the debugger display attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            /// <summary>
            /// Stream entry point that forwards to InternalWriteTo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void WriteTo(pb::CodedOutputStream output) {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Writes all eleven fields in field-number order, each only when its case is set. The
            /// varint tags are 8, 24, 48 and 64, for fields 1, 3, 6 and 8 with wire type 0; for
            /// example (6 &lt;&lt; 3) | 0 = 48. The Empty markers use wire type 2; for example
            /// field 9 gives (9 &lt;&lt; 3) | 2 = 74 and field 11 gives 90. Every tag is below 128,
            /// so each takes one byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                if (HasCurrentRevision2060) {
                    output.WriteRawTag(8);
                    output.WriteUInt64(CurrentRevision2060);
                }
                if (currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.NoStream2060) {
                    output.WriteRawTag(18);
                    output.WriteMessage(NoStream2060);
                }
                if (HasExpectedRevision2060) {
                    output.WriteRawTag(24);
                    output.WriteUInt64(ExpectedRevision2060);
                }
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.Any2060) {
                    output.WriteRawTag(34);
                    output.WriteMessage(Any2060);
                }
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.StreamExists2060) {
                    output.WriteRawTag(42);
                    output.WriteMessage(StreamExists2060);
                }
                if (HasCurrentRevision) {
                    output.WriteRawTag(48);
                    output.WriteUInt64(CurrentRevision);
                }
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentNoStream) {
                    output.WriteRawTag(58);
                    output.WriteMessage(CurrentNoStream);
                }
                if (HasExpectedRevision) {
                    output.WriteRawTag(64);
                    output.WriteUInt64(ExpectedRevision);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedAny) {
                    output.WriteRawTag(74);
                    output.WriteMessage(ExpectedAny);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedStreamExists) {
                    output.WriteRawTag(82);
                    output.WriteMessage(ExpectedStreamExists);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedNoStream) {
                    output.WriteRawTag(90);
                    output.WriteMessage(ExpectedNoStream);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                }
            }

            /// <summary>
            /// The constant 1 per field is the one-byte tag, which holds because every field number
            /// here is at most 15. Example: CurrentRevision 200 plus ExpectedAny adds 1 + 2 for the
            /// revision, since 200 is at least 128, and 1 + 1 for the empty marker, 5 bytes in all.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
                int size = 0;
                if (HasCurrentRevision2060) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CurrentRevision2060);
                }
                if (currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.NoStream2060) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoStream2060);
                }
                if (HasExpectedRevision2060) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ExpectedRevision2060);
                }
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.Any2060) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Any2060);
                }
                if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.StreamExists2060) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamExists2060);
                }
                if (HasCurrentRevision) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CurrentRevision);
                }
                if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentNoStream) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentNoStream);
                }
                if (HasExpectedRevision) {
                    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ExpectedRevision);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedAny) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpectedAny);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedStreamExists) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpectedStreamExists);
                }
                if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedNoStream) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpectedNoStream);
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }

                return size;
            }

            /// <summary>
            /// Merges the four oneofs independently, each according to other's case. A ulong member
            /// overwrites; a marker is merged into an existing marker of the same case, or into a
            /// new Empty that replaces whatever member this oneof held. Oneofs that other leaves
            /// unset keep their current values here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(WrongExpectedVersion other) {
                if (other == null) {
                    return;
                }

                switch (other.CurrentRevisionOption2060Case) {
                    case CurrentRevisionOption2060OneofCase.CurrentRevision2060:
                        CurrentRevision2060 = other.CurrentRevision2060;
                        break;
                    case CurrentRevisionOption2060OneofCase.NoStream2060:
                        if (NoStream2060 == null) {
                            NoStream2060 = new Empty();
                        }

                        NoStream2060.MergeFrom(other.NoStream2060);
                        break;
                }

                switch (other.ExpectedRevisionOption2060Case) {
                    case ExpectedRevisionOption2060OneofCase.ExpectedRevision2060:
                        ExpectedRevision2060 = other.ExpectedRevision2060;
                        break;
                    case ExpectedRevisionOption2060OneofCase.Any2060:
                        if (Any2060 == null) {
                            Any2060 = new Empty();
                        }

                        Any2060.MergeFrom(other.Any2060);
                        break;
                    case ExpectedRevisionOption2060OneofCase.StreamExists2060:
                        if (StreamExists2060 == null) {
                            StreamExists2060 = new Empty();
                        }

                        StreamExists2060.MergeFrom(other.StreamExists2060);
                        break;
                }

                switch (other.CurrentRevisionOptionCase) {
                    case CurrentRevisionOptionOneofCase.CurrentRevision:
                        CurrentRevision = other.CurrentRevision;
                        break;
                    case CurrentRevisionOptionOneofCase.CurrentNoStream:
                        if (CurrentNoStream == null) {
                            CurrentNoStream = new Empty();
                        }

                        CurrentNoStream.MergeFrom(other.CurrentNoStream);
                        break;
                }

                switch (other.ExpectedRevisionOptionCase) {
                    case ExpectedRevisionOptionOneofCase.ExpectedRevision:
                        ExpectedRevision = other.ExpectedRevision;
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedAny:
                        if (ExpectedAny == null) {
                            ExpectedAny = new Empty();
                        }

                        ExpectedAny.MergeFrom(other.ExpectedAny);
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedStreamExists:
                        if (ExpectedStreamExists == null) {
                            ExpectedStreamExists = new Empty();
                        }

                        ExpectedStreamExists.MergeFrom(other.ExpectedStreamExists);
                        break;
                    case ExpectedRevisionOptionOneofCase.ExpectedNoStream:
                        if (ExpectedNoStream == null) {
                            ExpectedNoStream = new Empty();
                        }

                        ExpectedNoStream.MergeFrom(other.ExpectedNoStream);
                        break;
                }

                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Stream parse entry point that merges through InternalMergeFrom.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
                input.ReadRawMessage(this);
            }

            /// <summary>
            /// Dispatches on all eleven tags. The varint tags 8, 24, 48 and 64 overwrite their
            /// oneof directly. Each marker tag builds an Empty that is seeded from the existing
            /// marker only when that oneof already holds that same marker. A tag for one oneof
            /// never disturbs another, so a message can mix 2060 and non-2060 fields in any order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                    switch (tag) {
                        // Unmatched tags land in _unknownFields and are written out again by
                        // InternalWriteTo. An example is field 6 arriving with wire type 2, which
                        // gives tag 50.
                        default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                        case 8: {
                            CurrentRevision2060 = input.ReadUInt64();
                            break;
                        }
                        case 18: {
                            Empty subBuilder = new Empty();
                            if (currentRevisionOption2060Case_ == CurrentRevisionOption2060OneofCase.NoStream2060) {
                                subBuilder.MergeFrom(NoStream2060);
                            }

                            input.ReadMessage(subBuilder);
                            NoStream2060 = subBuilder;
                            break;
                        }
                        case 24: {
                            ExpectedRevision2060 = input.ReadUInt64();
                            break;
                        }
                        case 34: {
                            Empty subBuilder = new Empty();
                            if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.Any2060) {
                                subBuilder.MergeFrom(Any2060);
                            }

                            input.ReadMessage(subBuilder);
                            Any2060 = subBuilder;
                            break;
                        }
                        case 42: {
                            Empty subBuilder = new Empty();
                            if (expectedRevisionOption2060Case_ == ExpectedRevisionOption2060OneofCase.StreamExists2060) {
                                subBuilder.MergeFrom(StreamExists2060);
                            }

                            input.ReadMessage(subBuilder);
                            StreamExists2060 = subBuilder;
                            break;
                        }
                        case 48: {
                            // Reads the varint into the non-2060 current oneof; any
                            // CurrentRevision2060 read earlier is unaffected.
                            CurrentRevision = input.ReadUInt64();
                            break;
                        }
                        case 58: {
                            Empty subBuilder = new Empty();
                            if (currentRevisionOptionCase_ == CurrentRevisionOptionOneofCase.CurrentNoStream) {
                                subBuilder.MergeFrom(CurrentNoStream);
                            }

                            input.ReadMessage(subBuilder);
                            CurrentNoStream = subBuilder;
                            break;
                        }
                        case 64: {
                            // A later tag 64 overwrites an earlier one, and it also replaces any
                            // of the three expected markers read before it.
                            ExpectedRevision = input.ReadUInt64();
                            break;
                        }
                        case 74: {
                            Empty subBuilder = new Empty();
                            if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedAny) {
                                subBuilder.MergeFrom(ExpectedAny);
                            }

                            input.ReadMessage(subBuilder);
                            ExpectedAny = subBuilder;
                            break;
                        }
                        case 82: {
                            Empty subBuilder = new Empty();
                            if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedStreamExists) {
                                subBuilder.MergeFrom(ExpectedStreamExists);
                            }

                            input.ReadMessage(subBuilder);
                            ExpectedStreamExists = subBuilder;
                            break;
                        }
                        case 90: {
                            Empty subBuilder = new Empty();
                            if (expectedRevisionOptionCase_ == ExpectedRevisionOptionOneofCase.ExpectedNoStream) {
                                subBuilder.MergeFrom(ExpectedNoStream);
                            }

                            input.ReadMessage(subBuilder);
                            ExpectedNoStream = subBuilder;
                            break;
                        }
                    }
                }
            }
        }
    }
    #endregion
}

}
