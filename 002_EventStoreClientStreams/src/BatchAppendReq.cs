/*
 * Defines the protobuf messages for a batched append request. The top-level request carries a
 * correlation ID, per-append options, a list of proposed events and a final flag; Options and
 * ProposedMessage are nested inside it. Every class writes through IBufferMessage.InternalWriteTo,
 * sizes itself with CalculateSize (which must agree with the writer byte for byte), and reads
 * through an InternalMergeFrom loop that dispatches on wire tags. Tags a class does not know are
 * kept and written back out. Options stores each oneof group as one object slot plus a case enum.
 * Its Create helpers turn a stream identifier, an expected revision or state, and an optional
 * timeout into a message whose deadline is an absolute UTC timestamp.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace EventStore.Client.Streams {
	#region -- Events Client --
	
	/// <summary>
	/// Top-level request message. CorrelationId and Options are null when absent and are then
	/// skipped on the wire. IsFinal is written only when true, so false and absent read back the
	/// same. Equality, hashing, cloning, sizing, writing and parsing each go through the same four
	/// fields, so a new field must be added to all of them.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	internal sealed class BatchAppendReq : global::Google.Protobuf.IMessage<BatchAppendReq>
		, global::System.IEquatable<BatchAppendReq>, global::Google.Protobuf.IDeepCloneable<BatchAppendReq>, global::Google.Protobuf.IBufferMessage {
		/// <summary>
		/// The factory creates an empty instance that parsing then fills, so parsed messages always
		/// start from default field values.
		/// </summary>
		private static readonly pb::MessageParser<BatchAppendReq> _parser = new pb::MessageParser<BatchAppendReq>(() => new BatchAppendReq());
		/// <summary>
		/// Holds tags that this class does not recognise while parsing. It stays null until one
		/// appears, and it is written back after the known fields, so such data survives a
		/// parse-and-write round trip.
		/// </summary>
		private global::Google.Protobuf.UnknownFieldSet _unknownFields;
		/// <summary>Field number for the "correlation_id" field.</summary>
		public const int CorrelationIdFieldNumber = 1;
		private global::EventStore.Client.Streams.UUID correlationId_;
		/// <summary>Field number for the "options" field.</summary>
		public const int OptionsFieldNumber = 2;
		private global::EventStore.Client.Streams.BatchAppendReq.Types.Options options_;

		/// <summary>Field number for the "proposed_messages" field.</summary>
		public const int ProposedMessagesFieldNumber = 3;
		/// <summary>
		/// Codec for the repeated field. The 26 is the full wire tag: field 3 shifted left three
		/// bits (24) plus wire type 2, length-delimited. ProposedMessage.Parser builds each
		/// element.
		/// </summary>
		private static readonly pb::FieldCodec<global::EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage> _repeated_proposedMessages_codec
			= pb::FieldCodec.ForMessage(26, global::EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage.Parser);
		/// <summary>
		/// Readonly and never null, so callers add to the list through ProposedMessages rather than
		/// replacing it; an empty list adds nothing to the encoded size.
		/// </summary>
		private readonly pbc::RepeatedField<global::EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage> proposedMessages_ = new pbc::RepeatedField<global::EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage>();

		/// <summary>Field number for the "is_final" field.</summary>
		public const int IsFinalFieldNumber = 4;
		private bool isFinal_;

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pb::MessageParser<BatchAppendReq> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pbr::MessageDescriptor Descriptor {
			// Index 4 is this message's position in the descriptor's message list; it has to match
			// the declaration order there, or reflection and JSON formatting would describe
			// another type.
			get { return StreamsReflection.Descriptor.MessageTypes[4]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public BatchAppendReq() {
		}

		/// <summary>
		/// Deep copy: nested messages and the list are cloned, so later changes to the copy do not
		/// reach the source. Null references stay null, and unknown fields are copied too.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public BatchAppendReq(BatchAppendReq other) : this() {
			correlationId_ = other.correlationId_ != null ? other.correlationId_.Clone() : null;
			options_ = other.options_ != null ? other.options_.Clone() : null;
			// Assigning the readonly list is legal here because this is a constructor; the empty
			// list from the field initializer is discarded.
			proposedMessages_ = other.proposedMessages_.Clone();
			isFinal_ = other.isFinal_;
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public BatchAppendReq Clone() {
			return new BatchAppendReq(this);
		}

		/// <summary>
		/// The correlation ID used to identify this append operation.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public UUID CorrelationId {
			get { return correlationId_; }
			// Null is accepted and means the field is absent; nothing is validated, unlike the
			// byte fields of ProposedMessage.
			set {
				correlationId_ = value;
			}
		}

		/// <summary>
		/// Options to use when proposing the associated <see cref="ProposedMessages"/>.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public BatchAppendReq.Types.Options Options {
			get { return options_; }
			set {
				options_ = value;
			}
		}

		/// <summary>Gets the proposed messages.</summary>
		/// <value>The messages to be appended.</value>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public pbc::RepeatedField<global::EventStore.Client.Streams.BatchAppendReq.Types.ProposedMessage> ProposedMessages {
			// The list itself is mutable, so callers fill it in place; there is no setter.
			get { return proposedMessages_; }
		}

		/// <summary>
		/// Indicates whether this request is the last in the append stream.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool IsFinal {
			get { return isFinal_; }
			set {
				isFinal_ = value;
			}
		}
		/// <summary>
		/// Any argument that is not a BatchAppendReq becomes null through the cast and yields
		/// false.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as BatchAppendReq);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(BatchAppendReq other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Nested messages are compared by value through their own Equals, with two nulls
			// counting as equal. The repeated field is compared element by element in order, so
			// the same messages in a different order are unequal.
			if (!object.Equals(CorrelationId, other.CorrelationId)) return false;
				if (!object.Equals(Options, other.Options)) return false;
				if(!proposedMessages_.Equals(other.proposedMessages_)) return false;
				if (IsFinal != other.IsFinal) return false;
				return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			// Starts at 1 and XORs in the hash of each field that is present. Fields at their
			// default are skipped, which keeps the hash consistent with Equals, because equal
			// messages have the same fields present.
			int hash = 1;
			if (correlationId_ != null) hash ^= CorrelationId.GetHashCode();
				if (options_ != null) hash ^= Options.GetHashCode();
				hash ^= proposedMessages_.GetHashCode();
				// Only a true IsFinal changes the hash, matching how false is left out when
				// written.
				if (IsFinal != false) hash ^= IsFinal.GetHashCode();
				if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			// Renders the message as diagnostic JSON; the DebuggerDisplay attribute on the class
			// uses this, so the debugger shows the same text.
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output) {
		  // The library calls InternalWriteTo below through IBufferMessage.
		  output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
			// Tag 10 is field 1 with wire type 2; WriteMessage puts the nested message's length
			// before its bytes.
			if (correlationId_ != null) {
				output.WriteRawTag(10);
				output.WriteMessage(CorrelationId);
			}
			if (options_ != null) {
				output.WriteRawTag(18);
				output.WriteMessage(Options);
			}
			// Each element gets its own tag 26 and length prefix; an empty list writes nothing.
			proposedMessages_.WriteTo(ref output, _repeated_proposedMessages_codec);
			// Tag 32 is field 4 with wire type 0 (varint); false is the proto3 default and is left
			// out.
			if (IsFinal != false) {
				output.WriteRawTag(32);
				output.WriteBool(IsFinal);
			}
			// Unknown fields are written last, after all known fields.
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			// Must predict exactly the bytes InternalWriteTo emits, because a parent message
			// writes this number as the length prefix before the content. Any change to one of the
			// two methods needs the same change in the other.
			int size = 0;
			if (correlationId_ != null) {
				// The 1 is the tag byte: every field number here is below 16, so each tag fits in
				// one byte. ComputeMessageSize adds the length prefix and the nested body.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(CorrelationId);
			}
			if (options_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Options);
			}
			size += proposedMessages_.CalculateSize(_repeated_proposedMessages_codec);
			if (IsFinal != false) {
				// One tag byte plus one varint byte for the bool, so a final request always adds
				// exactly 2.
				size += 1 + 1;
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(BatchAppendReq other) {
			// A null source is ignored rather than reported.
			if (other == null) {
				return;
			}
			// A present nested message is merged field by field into the existing one, which is
			// created first when absent. The other's unset inner fields therefore keep this
			// object's values instead of wiping them.
			if (other.correlationId_ != null) {
				if (correlationId_ == null) {
					CorrelationId = new global::EventStore.Client.Streams.UUID();
				}
				CorrelationId.MergeFrom(other.CorrelationId);
			}
			if (other.options_ != null) {
				if (options_ == null) {
					Options = new global::EventStore.Client.Streams.BatchAppendReq.Types.Options();
				}
				Options.MergeFrom(other.Options);
			}
			// Appends rather than replaces: merging the same source twice yields its proposed
			// messages twice.
			proposedMessages_.Add(other.proposedMessages_);
			// Only a true value is copied, so a merge can set IsFinal but can never clear it.
			if (other.IsFinal != false) {
				IsFinal = other.IsFinal;
			}
			// Unknown fields from both sides are combined rather than one replacing the other.
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input) {
		  // Data read here is merged into the current contents; it does not overwrite the object
		  // from scratch.
		  input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			// ReadTag returns 0 when the message or input ends, which stops the loop. Tags may
			// arrive in any order and any number of times.
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
					// Any tag not listed below is stored in the unknown field set instead of
					// failing the parse. This includes a known field number with another wire
					// type, such as 11.
					_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
					case 10: {
					// A repeated tag 10 merges into the UUID already read, following protobuf's
					// rule that later copies of a submessage combine with earlier ones.
					if (correlationId_ == null) {
						CorrelationId = new global::EventStore.Client.Streams.UUID();
					}
					input.ReadMessage(CorrelationId);
					break;
					}
					case 18: {
					if (options_ == null) {
						Options = new global::EventStore.Client.Streams.BatchAppendReq.Types.Options();
					}
					input.ReadMessage(Options);
					break;
					}
					case 26: {
					// Each occurrence of tag 26 yields one element, which is appended.
					proposedMessages_.AddEntriesFrom(ref input, _repeated_proposedMessages_codec);
					break;
					}
					case 32: {
					// For a scalar, the last occurrence in the input wins.
					IsFinal = input.ReadBool();
					break;
					}
				}
			}
		}

		#region Nested types
		/// <summary>Container for nested types declared in the BatchAppendReq message type.</summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static class Types {
			/// <summary>
			/// Per-append settings: the target stream, one expected-position choice and one
			/// deadline choice. Each oneof group keeps a single object slot plus a case enum whose
			/// values equal the field numbers, so setting any member of a group replaces whichever
			/// member was set before.
			/// </summary>
			[System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
			internal sealed class Options : global::Google.Protobuf.IMessage<Options>
			    , global::System.IEquatable<Options>, global::Google.Protobuf.IDeepCloneable<Options>, global::Google.Protobuf.IBufferMessage {
				private static readonly pb::MessageParser<Options> _parser = new pb::MessageParser<Options>(() => new Options());
				private global::Google.Protobuf.UnknownFieldSet _unknownFields;

				/// <summary>Field number for the "stream_identifier" field.</summary>
				public const int StreamIdentifierFieldNumber = 1;
				private global::EventStore.Client.Streams.StreamIdentifier streamIdentifier_;

				/// <summary>Field number for the "stream_position" field.</summary>
				public const int StreamPositionFieldNumber = 2;

				/// <summary>Field number for the "no_stream" field.</summary>
				public const int NoStreamFieldNumber = 3;

				/// <summary>Field number for the "any" field.</summary>
				public const int AnyFieldNumber = 4;

				/// <summary>Field number for the "stream_exists" field.</summary>
				public const int StreamExistsFieldNumber = 5;

				/// <summary>Field number for the "deadline_21_10_0" field.</summary>
				public const int Deadline21100FieldNumber = 6;

				/// <summary>Field number for the "deadline" field.</summary>
				public const int DeadlineFieldNumber = 7;

				/// <summary>
				/// Puts the revision's numeric value in the expected position and sets the deadline
				/// to the current UTC time plus timeoutAfter. Without a timeout, the deadline is
				/// DateTime.MaxValue marked as UTC, since Timestamp.FromDateTime rejects any other
				/// kind. A 30-second timeout, for example, gives a Timestamp 30 seconds after now.
				/// A timeout that would pass DateTime.MaxValue makes the addition throw.
				/// </summary>
				public static BatchAppendReq.Types.Options Create(StreamIdentifier streamIdentifier, StreamRevision expectedStreamRevision, TimeSpan? timeoutAfter) =>
					new() {
						StreamIdentifier = streamIdentifier,
						StreamPosition = expectedStreamRevision.ToUInt64(),
						Deadline21100 = Timestamp.FromDateTime(timeoutAfter.HasValue ? DateTime.UtcNow + timeoutAfter.Value : DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc))
					};

				/// <summary>
				/// Maps the state by writing the private oneof fields directly. Any, NoStream and
				/// StreamExists each select their matching case. Any other value leaves the case
				/// None, so InternalWriteTo, which checks the case, writes no expectation. The
				/// deadline is derived as in the revision overload.
				/// </summary>
				public static BatchAppendReq.Types.Options Create(StreamIdentifier streamIdentifier, StreamState expectedState, TimeSpan? timeoutAfter) =>
					new() {
						StreamIdentifier = streamIdentifier,
						expectedStreamPositionCase_ = expectedState == StreamState.Any
						                              ? ExpectedStreamPositionOneofCase.Any
						                              : expectedState == StreamState.NoStream
							                              ? ExpectedStreamPositionOneofCase.NoStream
							                              : expectedState == StreamState.StreamExists
								                              ? ExpectedStreamPositionOneofCase.StreamExists
								                              : ExpectedStreamPositionOneofCase.None,
						expectedStreamPosition_ = new Empty(),
						Deadline21100 = Timestamp.FromDateTime(timeoutAfter.HasValue ? DateTime.UtcNow + timeoutAfter.Value : DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc))
					};
				
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pb::MessageParser<Options> Parser { get { return _parser; } }

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pbr::MessageDescriptor Descriptor {
					// Index 0 among the parent's nested types; it must follow the declaration
					// order in the descriptor.
					get { return global::EventStore.Client.Streams.BatchAppendReq.Descriptor.NestedTypes[0]; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				pbr::MessageDescriptor pb::IMessage.Descriptor {
					get { return Descriptor; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public Options() {
				}

				/// <summary>
				/// Copies the stream identifier deeply, then the active member of each oneof
				/// through its setter, which also restores the case; an inactive group stays None.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public Options(Options other) : this() {
					streamIdentifier_ = other.streamIdentifier_ != null ? other.streamIdentifier_.Clone() : null;
					switch (other.ExpectedStreamPositionCase) {
						case ExpectedStreamPositionOneofCase.StreamPosition:
							StreamPosition = other.StreamPosition;
							break;
						case ExpectedStreamPositionOneofCase.NoStream:
							NoStream = other.NoStream.Clone();
							break;
						case ExpectedStreamPositionOneofCase.Any:
							Any = other.Any.Clone();
							break;
						case ExpectedStreamPositionOneofCase.StreamExists:
							StreamExists = other.StreamExists.Clone();
							break;
					}

					switch (other.DeadlineOptionCase) {
						case DeadlineOptionOneofCase.Deadline21100:
							Deadline21100 = other.Deadline21100.Clone();
							break;
						case DeadlineOptionOneofCase.Deadline:
							Deadline = other.Deadline.Clone();
							break;
					}
					_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public Options Clone() {
				  return new Options(this);
				}

				/// <summary>
				/// The stream identifier to use when appending messages.
				/// </summary>
				/// <value>The stream identifier.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::EventStore.Client.Streams.StreamIdentifier StreamIdentifier {
					get { return streamIdentifier_; }
					set {
						streamIdentifier_ = value;
					}
				}

				/// <summary>
				/// Requires the stream position to match the current stream position exactly.
				/// </summary>
				/// <value>The stream position.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public ulong StreamPosition {
					// Unboxes the stored ulong only when this is the active case and otherwise
					// reports 0. A result of 0 therefore cannot tell an explicit position 0 from
					// no position; check HasStreamPosition.
					get { return HasStreamPosition ? (ulong) expectedStreamPosition_ : 0UL; }
					set {
						// The value is boxed into the shared slot, replacing NoStream, Any or
						// StreamExists if one of them was set.
						expectedStreamPosition_ = value;
						expectedStreamPositionCase_ = ExpectedStreamPositionOneofCase.StreamPosition;
					}
				}
				/// <summary>Gets whether the "StreamPosition" field is set.</summary>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool HasStreamPosition {
					get { return expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamPosition; }
				}
				/// <summary>Clears the value of the oneof if it's currently set to "StreamPosition".</summary>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void ClearStreamPosition() {
					// Clears only when StreamPosition is the active case, so a different selected
					// member is left alone.
					if (HasStreamPosition) {
						ClearExpectedStreamPosition();
					}
				}

				/// <summary>
				/// The stream is being created for the first time.
				/// </summary>
				/// <value>An empty value like <see cref="Google.Protobuf.WellKnownTypes.Empty"/>.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::Google.Protobuf.WellKnownTypes.Empty NoStream {
					// Returns null unless NoStream is the active case, even when the slot holds
					// another member.
					get { return expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.NoStream ? (global::Google.Protobuf.WellKnownTypes.Empty) expectedStreamPosition_ : null; }
					set {
						expectedStreamPosition_ = value;
						// Assigning null sets the whole group to None, even when another member
						// such as Any was the active one.
						expectedStreamPositionCase_ = value == null ? ExpectedStreamPositionOneofCase.None : ExpectedStreamPositionOneofCase.NoStream;
					}
				}

				/// <summary>
				/// Disables optimistic concurrency checks on the server.
				/// </summary>
				/// <value>An empty value like <see cref="Google.Protobuf.WellKnownTypes.Empty"/>.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::Google.Protobuf.WellKnownTypes.Empty Any {
					get { return expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.Any ? (global::Google.Protobuf.WellKnownTypes.Empty) expectedStreamPosition_ : null; }
					set {
						expectedStreamPosition_ = value;
						// As with NoStream, a null value clears the whole group, whichever member
						// was active.
						expectedStreamPositionCase_ = value == null ? ExpectedStreamPositionOneofCase.None : ExpectedStreamPositionOneofCase.Any;
					}
				}

				/// <summary>
				/// Requires the stream to exist with no specific expected stream position.
				/// </summary>
				/// <value>An empty value like <see cref="Google.Protobuf.WellKnownTypes.Empty"/>.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::Google.Protobuf.WellKnownTypes.Empty StreamExists {
					get { return expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamExists ? (global::Google.Protobuf.WellKnownTypes.Empty) expectedStreamPosition_ : null; }
					set {
						expectedStreamPosition_ = value;
						// As with NoStream, a null value clears the whole group, whichever member
						// was active.
						expectedStreamPositionCase_ = value == null ? ExpectedStreamPositionOneofCase.None : ExpectedStreamPositionOneofCase.StreamExists;
					}
				}

				/// <summary>
				/// Provides a deadline in which this request should be canceled if exceeded.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::Google.Protobuf.WellKnownTypes.Timestamp Deadline21100 {
					// An absolute point in time, in contrast to Deadline, which holds a Duration.
					// Both share the deadline slot, so setting one drops the other.
					get { return deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline21100 ? (global::Google.Protobuf.WellKnownTypes.Timestamp) deadlineOption_ : null; }
					set {
						deadlineOption_ = value;
						// Null resets the deadline group to None regardless of which member was
						// set.
						deadlineOptionCase_ = value == null ? DeadlineOptionOneofCase.None : DeadlineOptionOneofCase.Deadline21100;
					}
				}

				/// <summary>
				/// Provides a deadline in which this request should be canceled if exceeded.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::Google.Protobuf.WellKnownTypes.Duration Deadline {
					// Returns null unless the group holds a Duration under this case.
					get { return deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline ? (global::Google.Protobuf.WellKnownTypes.Duration) deadlineOption_ : null; }
					set {
						deadlineOption_ = value;
						deadlineOptionCase_ = value == null ? DeadlineOptionOneofCase.None : DeadlineOptionOneofCase.Deadline;
					}
				}

				/// <summary>
				/// Holds a boxed ulong or an Empty for the active expected-position member, or null
				/// when the case is None.
				/// </summary>
				private object expectedStreamPosition_;
				/// <summary>Enum of possible cases for the "expected_stream_position" oneof.</summary>
				public enum ExpectedStreamPositionOneofCase {
					/// <summary>
					/// Each value equals its member's field number, so the case also tells which
					/// tag is written; 0 means no member.
					/// </summary>
					None = 0,
					StreamPosition = 2,
					NoStream = 3,
					Any = 4,
					StreamExists = 5,
				}
				/// <summary>
				/// Must always agree with expectedStreamPosition_; the setters and
				/// ClearExpectedStreamPosition update both together.
				/// </summary>
				private ExpectedStreamPositionOneofCase expectedStreamPositionCase_;
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public ExpectedStreamPositionOneofCase ExpectedStreamPositionCase {
					get { return expectedStreamPositionCase_; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void ClearExpectedStreamPosition() {
					expectedStreamPositionCase_ = ExpectedStreamPositionOneofCase.None;
					expectedStreamPosition_ = null;
				}
				/// <summary>
				/// Holds a Timestamp or a Duration for the active deadline member, or null.
				/// </summary>
				private object deadlineOption_;
				/// <summary>Enum of possible cases for the "deadline_option" oneof.</summary>
				public enum DeadlineOptionOneofCase {
					/// <summary>
					/// Values match field numbers 6 and 7 in the same way as the expected-position
					/// cases.
					/// </summary>
					None = 0,
					Deadline21100 = 6,
					Deadline = 7,
				}
				private DeadlineOptionOneofCase deadlineOptionCase_;
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public DeadlineOptionOneofCase DeadlineOptionCase {
					get { return deadlineOptionCase_; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void ClearDeadlineOption() {
					// Resets the case and drops the stored object together, so no stale value
					// stays reachable.
					deadlineOptionCase_ = DeadlineOptionOneofCase.None;
					deadlineOption_ = null;
				}
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override bool Equals(object other) {
					return Equals(other as Options);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool Equals(Options other) {
					if (ReferenceEquals(other, null)) {
						return false;
					}
					if (ReferenceEquals(other, this)) {
						return true;
					}
					// Getters of inactive members return 0 or null. These property comparisons
					// alone would therefore treat an explicit StreamPosition of 0 like an unset
					// one.
					if (!object.Equals(StreamIdentifier, other.StreamIdentifier)) return false;
					if (StreamPosition != other.StreamPosition) return false;
					if (!object.Equals(NoStream, other.NoStream)) return false;
					if (!object.Equals(Any, other.Any)) return false;
					if (!object.Equals(StreamExists, other.StreamExists)) return false;
					if (!object.Equals(Deadline21100, other.Deadline21100)) return false;
					if (!object.Equals(Deadline, other.Deadline)) return false;
					// The case comparisons separate what the getters blur: Options with
					// StreamPosition 0 has case StreamPosition (2), while an empty Options has
					// case None (0), so the two are unequal.
					if (ExpectedStreamPositionCase != other.ExpectedStreamPositionCase) return false;
					if (DeadlineOptionCase != other.DeadlineOptionCase) return false;
					return Equals(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override int GetHashCode() {
					int hash = 1;
					if (streamIdentifier_ != null) hash ^= StreamIdentifier.GetHashCode();
					if (HasStreamPosition) hash ^= StreamPosition.GetHashCode();
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.NoStream) hash ^= NoStream.GetHashCode();
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.Any) hash ^= Any.GetHashCode();
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamExists) hash ^= StreamExists.GetHashCode();
					if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline21100) hash ^= Deadline21100.GetHashCode();
					if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline) hash ^= Deadline.GetHashCode();
					// Mixing in both cases keeps an explicit position 0 apart from no position.
					// The ulong 0 hashes to 0, but the case adds 2, giving 1 ^ 0 ^ 2 = 3 against 1
					// for an empty message.
					hash ^= (int) expectedStreamPositionCase_;
					hash ^= (int) deadlineOptionCase_;
					if (_unknownFields != null) {
						hash ^= _unknownFields.GetHashCode();
					}
					return hash;
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override string ToString() {
					return JsonFormatter.ToDiagnosticString(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void WriteTo(pb::CodedOutputStream output) {
				  output.WriteRawMessage(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
					// Fields go out in ascending number. The case checks ensure at most one
					// expected-position tag (16, 26, 34 or 42) and one deadline tag (50 or 58)
					// appear.
					if (streamIdentifier_ != null) {
				        output.WriteRawTag(10);
				        output.WriteMessage(StreamIdentifier);
					}
				    // Tag 16 is field 2 with wire type 0. The position is written even when it is
				    // 0, because the case marks it as present.
				    if (HasStreamPosition) {
				        output.WriteRawTag(16);
				        output.WriteUInt64(StreamPosition);
				    }
				    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.NoStream) {
				        output.WriteRawTag(26);
				        output.WriteMessage(NoStream);
				    }
				    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.Any) {
				        output.WriteRawTag(34);
				        output.WriteMessage(Any);
				    }
				    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamExists) {
				        output.WriteRawTag(42);
				        output.WriteMessage(StreamExists);
				    }
				    if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline21100) {
				        output.WriteRawTag(50);
				        output.WriteMessage(Deadline21100);
				    }
				    if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline) {
				        output.WriteRawTag(58);
				        output.WriteMessage(Deadline);
				    }
					if (_unknownFields != null) {
						_unknownFields.WriteTo(ref output);
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int CalculateSize() {
					int size = 0;
					if (streamIdentifier_ != null) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamIdentifier);
					}
					if (HasStreamPosition) {
					    // A varint takes one byte per seven bits: a position of 100 adds 1 + 1
					    // bytes, and one of 1000 adds 1 + 2.
					    size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StreamPosition);
					}
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.NoStream) {
					    // Empty has no fields, so for an Empty without unknown fields this adds
					    // the tag byte plus a one-byte zero length, 2 in all.
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoStream);
					}
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.Any) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Any);
					}
					if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamExists) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamExists);
					}
					if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline21100) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Deadline21100);
					}
					if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Deadline);
					}
					if (_unknownFields != null) {
						size += _unknownFields.CalculateSize();
					}
					return size;
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(Options other) {
					// A null source is ignored.
					if (other == null) {
						return;
					}
					if (other.streamIdentifier_ != null) {
						if (streamIdentifier_ == null) {
							StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
						}
						StreamIdentifier.MergeFrom(other.StreamIdentifier);
					}
					// The other's active member decides the result. A position overwrites. For an
					// Empty member, one is created when this object's case differs (the getter
					// then returns null) and merged in, and the assignment switches this object's
					// case to match.
					switch (other.ExpectedStreamPositionCase) {
						case ExpectedStreamPositionOneofCase.StreamPosition:
							StreamPosition = other.StreamPosition;
							break;
						case ExpectedStreamPositionOneofCase.NoStream:
							if (NoStream == null) {
								NoStream = new global::Google.Protobuf.WellKnownTypes.Empty();
							}
							NoStream.MergeFrom(other.NoStream);
							break;
						case ExpectedStreamPositionOneofCase.Any:
							if (Any == null) {
								Any = new global::Google.Protobuf.WellKnownTypes.Empty();
							}
							Any.MergeFrom(other.Any);
							break;
						case ExpectedStreamPositionOneofCase.StreamExists:
							if (StreamExists == null) {
								StreamExists = new global::Google.Protobuf.WellKnownTypes.Empty();
							}
							StreamExists.MergeFrom(other.StreamExists);
							break;
					}

					// Same pattern for the deadline: when the cases differ, a fresh Timestamp or
					// Duration replaces the old member; when they match, the values are merged
					// into the existing one.
					switch (other.DeadlineOptionCase) {
						case DeadlineOptionOneofCase.Deadline21100:
							if (Deadline21100 == null) {
								Deadline21100 = new Timestamp();
							}
							Deadline21100.MergeFrom(other.Deadline21100);
							break;
						case DeadlineOptionOneofCase.Deadline:
							if (Deadline == null) {
								Deadline = new global::Google.Protobuf.WellKnownTypes.Duration();
							}
							Deadline.MergeFrom(other.Deadline);
							break;
					}
					// Unknown fields from both sides are combined.
					_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(pb::CodedInputStream input) {
				  input.ReadRawMessage(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
					uint tag;
					// ReadTag returns 0 at the end of the message, which ends the loop.
					while ((tag = input.ReadTag()) != 0) {
					switch(tag) {
					  default:
					    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					    break;
					  case 10: {
						if (streamIdentifier_ == null) {
							StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
						}
						input.ReadMessage(StreamIdentifier);
					    break;
					  }
					  case 16: {
					      // Reading a position switches the case to StreamPosition and drops any
					      // Empty member read earlier; the last expected-position tag in the input
					      // wins.
					      StreamPosition = input.ReadUInt64();
					    break;
					  }
					  case 26: {
					    // A fresh Empty is seeded with the current NoStream only when NoStream is
					    // already active. Repeated NoStream tags therefore merge, while a tag for
					    // a different member replaces it; the assignment then selects the case.
					    global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
					    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.NoStream) {
					      subBuilder.MergeFrom(NoStream);
					    }
					    input.ReadMessage(subBuilder);
					    NoStream = subBuilder;
					    break;
					  }
					  case 34: {
					    global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
					    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.Any) {
					      subBuilder.MergeFrom(Any);
					    }
					    input.ReadMessage(subBuilder);
					    // Same seed-then-read pattern as NoStream, selecting Any.
					    Any = subBuilder;
					    break;
					  }
					  case 42: {
					    global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
					    if (expectedStreamPositionCase_ == ExpectedStreamPositionOneofCase.StreamExists) {
					      subBuilder.MergeFrom(StreamExists);
					    }
					    input.ReadMessage(subBuilder);
					    StreamExists = subBuilder;
					    break;
					  }
					  case 50: {
					    // The Timestamp is seeded only if this deadline member is already active;
					    // a later tag 58 would replace it with a Duration.
					    global::Google.Protobuf.WellKnownTypes.Timestamp subBuilder = new global::Google.Protobuf.WellKnownTypes.Timestamp();
					    if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline21100) {
					      subBuilder.MergeFrom(Deadline21100);
					    }
					    input.ReadMessage(subBuilder);
					    Deadline21100 = subBuilder;
					    break;
					  }
					  case 58: {
					    // A Duration read here replaces a Timestamp set earlier, since both share
					    // one slot.
					    global::Google.Protobuf.WellKnownTypes.Duration subBuilder = new global::Google.Protobuf.WellKnownTypes.Duration();
					    if (deadlineOptionCase_ == DeadlineOptionOneofCase.Deadline) {
					      subBuilder.MergeFrom(Deadline);
					    }
					    input.ReadMessage(subBuilder);
					    Deadline = subBuilder;
					    break;
					  }
					}
					}
				}
			}

			/// <summary>
			/// An event representing either JSON or binary data to have appended to a stream.
			/// </summary>
			[System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
			internal sealed class ProposedMessage : global::Google.Protobuf.IMessage<ProposedMessage>
			    , global::System.IEquatable<ProposedMessage>, global::Google.Protobuf.IDeepCloneable<ProposedMessage>, global::Google.Protobuf.IBufferMessage {
				/// <summary>
				/// Also used by the codec of BatchAppendReq's repeated field, which calls it once
				/// for each element read under tag 26.
				/// </summary>
				private static readonly pb::MessageParser<ProposedMessage> _parser = new pb::MessageParser<ProposedMessage>(() => new ProposedMessage());
				private global::Google.Protobuf.UnknownFieldSet _unknownFields;
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pb::MessageParser<ProposedMessage> Parser { get { return _parser; } }

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pbr::MessageDescriptor Descriptor {
					// Index 1 among the parent's nested types, after Options.
					get { return global::EventStore.Client.Streams.BatchAppendReq.Descriptor.NestedTypes[1]; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				pbr::MessageDescriptor pb::IMessage.Descriptor {
					get { return Descriptor; }
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public ProposedMessage() {
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public ProposedMessage(ProposedMessage other) : this() {
					// Id and the metadata map are cloned. The two ByteString fields are shared,
					// which is enough because ByteString is immutable.
					id_ = other.id_ != null ? other.id_.Clone() : null;
					metadata_ = other.metadata_.Clone();
					customMetadata_ = other.customMetadata_;
					data_ = other.data_;
					_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public ProposedMessage Clone() {
				  return new ProposedMessage(this);
				}

				/// <summary>Field number for the "id" field.</summary>
				public const int IdFieldNumber = 1;
				private global::EventStore.Client.Streams.UUID id_;
				/// <summary>
				/// The ID of the event being appended.
				/// </summary>
				/// <value>A guid that uniquely represents this event.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public global::EventStore.Client.Streams.UUID Id {
					get { return id_; }
					set {
						id_ = value;
					}
				}

				/// <summary>Field number for the "metadata" field.</summary>
				public const int MetadataFieldNumber = 2;
				/// <summary>
				/// Each map entry is encoded as a small nested message, with the key under tag 10
				/// and the value under tag 18. The whole entry is written under the map's own tag
				/// 18 (field 2, wire type 2), once per key.
				/// </summary>
				private static readonly pbc::MapField<string, string>.Codec _map_metadata_codec
				    = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 18);
				/// <summary>
				/// Readonly and never null; callers edit it in place through Metadata.
				/// </summary>
				private readonly pbc::MapField<string, string> metadata_ = new pbc::MapField<string, string>();
				/// <summary>
				/// An optional dictionary of information for this event.
				/// </summary>
				/// <value>A dictionary with a <see cref="string"/> key and a <see cref="string"/> value.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public pbc::MapField<string, string> Metadata {
					get { return metadata_; }
				}

				/// <summary>Field number for the "custom_metadata" field.</summary>
				public const int CustomMetadataFieldNumber = 3;
				/// <summary>
				/// Starts as the empty ByteString rather than null, so Length can be read without a
				/// null check.
				/// </summary>
				private pb::ByteString customMetadata_ = pb::ByteString.Empty;
				/// <summary>
				/// A piece of optional user-defined metadata.
				/// </summary>
				/// <value>Metadata defined by the consumer.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public pb::ByteString CustomMetadata {
					get { return customMetadata_; }
					set {
						// Null is refused with an exception; ByteString.Empty is the way to
						// express no metadata.
						customMetadata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "data" field.</summary>
				public const int DataFieldNumber = 4;
				private pb::ByteString data_ = pb::ByteString.Empty;
				/// <summary>
				/// The payload of the event.  This can either be JSON or binary data.
				/// </summary>
				/// <value>The actual data to be appended.</value>
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public pb::ByteString Data {
					get { return data_; }
					set {
						// Null is refused here too; an empty payload must be given as
						// ByteString.Empty.
						data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}
				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override bool Equals(object other) {
					return Equals(other as ProposedMessage);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool Equals(ProposedMessage other) {
					if (ReferenceEquals(other, null)) {
						return false;
					}
					if (ReferenceEquals(other, this)) {
						return true;
					}
					if (!object.Equals(Id, other.Id)) return false;
					if (!Metadata.Equals(other.Metadata)) return false;
					// ByteString equality compares content, not references.
					if (CustomMetadata != other.CustomMetadata) return false;
					if (Data != other.Data) return false;
					return Equals(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override int GetHashCode() {
					int hash = 1;
					if (id_ != null) hash ^= Id.GetHashCode();
					hash ^= Metadata.GetHashCode();
					// Empty byte strings are left out of the hash, as they are left out on the
					// wire.
					if (CustomMetadata.Length != 0) hash ^= CustomMetadata.GetHashCode();
					if (Data.Length != 0) hash ^= Data.GetHashCode();
					if (_unknownFields != null) {
						hash ^= _unknownFields.GetHashCode();
					}
					return hash;
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override string ToString() {
					return JsonFormatter.ToDiagnosticString(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void WriteTo(pb::CodedOutputStream output) {
				  output.WriteRawMessage(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
					if (id_ != null) {
				        output.WriteRawTag(10);
				        output.WriteMessage(Id);
					}
					// Writes one tag-18 entry per key; an empty map writes nothing.
					metadata_.WriteTo(ref output, _map_metadata_codec);
				    // Empty bytes are skipped, so an empty and an unset value look the same after
				    // parsing: both come back as ByteString.Empty.
				    if (CustomMetadata.Length != 0) {
				        output.WriteRawTag(26);
				        output.WriteBytes(CustomMetadata);
				    }
				    if (Data.Length != 0) {
				        output.WriteRawTag(34);
				        output.WriteBytes(Data);
				    }
					if (_unknownFields != null) {
						_unknownFields.WriteTo(ref output);
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int CalculateSize() {
					int size = 0;
					if (id_ != null) {
					    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
					}
					size += metadata_.CalculateSize(_map_metadata_codec);
					if (CustomMetadata.Length != 0) {
					    // ComputeBytesSize counts the length varint plus the bytes. A 200-byte
					    // payload adds 1 tag byte, 2 length bytes and 200 data bytes, 203 in all.
					    size += 1 + pb::CodedOutputStream.ComputeBytesSize(CustomMetadata);
					}
					if (Data.Length != 0) {
					    size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
					}
					if (_unknownFields != null) {
						size += _unknownFields.CalculateSize();
					}
					return size;
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(ProposedMessage other) {
					if (other == null) {
						return;
					}
					if (other.id_ != null) {
						if (id_ == null) {
							Id = new global::EventStore.Client.Streams.UUID();
						}
						Id.MergeFrom(other.Id);
					}
					// Entries of the other map are merged into this one.
					metadata_.MergeFrom(other.metadata_);
					// Non-empty bytes replace this object's value; an empty source value leaves
					// the current one in place.
					if (other.CustomMetadata.Length != 0) {
						CustomMetadata = other.CustomMetadata;
					}
					if (other.Data.Length != 0) {
						Data = other.Data;
					}
					_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(pb::CodedInputStream input) {
				  input.ReadRawMessage(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCode]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
					uint tag;
					while ((tag = input.ReadTag()) != 0) {
					switch(tag) {
					  default:
					    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					    break;
					  case 10: {
						if (id_ == null) {
							Id = new global::EventStore.Client.Streams.UUID();
						}
						input.ReadMessage(Id);
					    break;
					  }
					  case 18: {
					    // Each tag-18 occurrence carries one key and value, which are added to the
					    // map.
					    metadata_.AddEntriesFrom(ref input, _map_metadata_codec);
					    break;
					  }
					  case 26: {
					      // For bytes, the last occurrence in the input wins, as with Data below.
					      CustomMetadata = input.ReadBytes();
					    break;
					  }
					  case 34: {
					      Data = input.ReadBytes();
					    break;
					  }
					}
					}
				}
			}
		}
		#endregion
	}
	#endregion

}
