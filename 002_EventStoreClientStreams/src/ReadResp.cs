/*
 * Holds the protobuf message types for one response in a stream read: an outer message that
 * carries at most one of nine alternatives, and the nested messages those alternatives use. Each
 * type follows the same pattern. A static parser creates empty instances, InternalMergeFrom reads
 * tags off the wire and dispatches them to fields, and InternalWriteTo and CalculateSize walk the
 * same fields in the same order to produce and measure bytes. Clone, Equals, GetHashCode and
 * MergeFrom work field by field, and tags that are not recognised are kept in an UnknownFieldSet
 * so they survive a read-then-write round trip. The outer message and ReadEvent each store their
 * choice in one object slot paired with a case enum, so setting one alternative drops whichever
 * was set before.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EventStore.Client.Streams {

  #region Messages

  /// <summary>
  /// A response from reading the stream.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class ReadResp : pb::IMessage<ReadResp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for the type. Its factory lambda builds an empty ReadResp for every parse, so
    /// each call to Parser returns an independent instance instead of reusing one object.
    /// </summary>
    private static readonly pb::MessageParser<ReadResp> _parser = new pb::MessageParser<ReadResp>(() => new ReadResp());
    /// <summary>
    /// Fields read from the wire whose tags match no case in InternalMergeFrom. The field stays
    /// null until the first such field is read or merged in, which is why every write, size, hash
    /// and equality path checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 1;

    /// <summary>Field number for the "confirmation" field.</summary>
    public const int ConfirmationFieldNumber = 2;

    /// <summary>Field number for the "checkpoint" field.</summary>
    public const int CheckpointFieldNumber = 3;

    /// <summary>Field number for the "stream_not_found" field.</summary>
    public const int StreamNotFoundFieldNumber = 4;

    /// <summary>Field number for the "first_stream_position" field.</summary>
    public const int FirstStreamPositionFieldNumber = 5;

    /// <summary>Field number for the "last_stream_position" field.</summary>
    public const int LastStreamPositionFieldNumber = 6;

    /// <summary>Field number for the "last_all_stream_position" field.</summary>
    public const int LastAllStreamPositionFieldNumber = 7;

    /// <summary>Field number for the "caught_up" field.</summary>
    public const int CaughtUpFieldNumber = 8;

    /// <summary>Field number for the "fell_behind" field.</summary>
    public const int FellBehindFieldNumber = 9;

    /// <summary>
    /// Static entry point for parsing, for example ReadResp.Parser.ParseFrom(bytes), which ends up
    /// in InternalMergeFrom below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ReadResp> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata for this message, shared by all instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position (index 1) in the file-level descriptor held by
      // StreamsReflection. Reflection-based code such as the JSON formatter used by ToString reads
      // field names through it.
      get { return global::EventStore.Client.Streams.StreamsReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so both routes give
    /// the same object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves contentCase_ at None and content_ at null, so a new message carries no alternative
    /// and serializes to zero bytes unless unknown fields are added.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadResp() {
    }

    /// <summary>
    /// Deep copy. Only the alternative that is active in other is copied, because the oneof can
    /// hold just one at a time. Message alternatives are cloned so the copy never shares a mutable
    /// submessage with the source, and ulong positions are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadResp(ReadResp other) : this() {
      // When other.ContentCase is None no branch matches, and the copy keeps the None state set by
      // this().
      switch (other.ContentCase) {
        case ContentOneofCase.Event:
          // Assigning through the property also sets contentCase_, so the copy reports the same
          // ContentCase as the source.
          Event = other.Event.Clone();
          break;
        case ContentOneofCase.Confirmation:
          Confirmation = other.Confirmation.Clone();
          break;
        case ContentOneofCase.Checkpoint:
          Checkpoint = other.Checkpoint.Clone();
          break;
        case ContentOneofCase.StreamNotFound:
          StreamNotFound = other.StreamNotFound.Clone();
          break;
        case ContentOneofCase.FirstStreamPosition:
          // Plain value copy. The setter marks the case even when the value is 0, so a set-to-zero
          // position stays set in the copy.
          FirstStreamPosition = other.FirstStreamPosition;
          break;
        case ContentOneofCase.LastStreamPosition:
          LastStreamPosition = other.LastStreamPosition;
          break;
        case ContentOneofCase.LastAllStreamPosition:
          // AllStreamPosition is a message, so it is cloned rather than shared.
          LastAllStreamPosition = other.LastAllStreamPosition.Clone();
          break;
        case ContentOneofCase.CaughtUp:
          CaughtUp = other.CaughtUp.Clone();
          break;
        case ContentOneofCase.FellBehind:
          FellBehind = other.FellBehind.Clone();
          break;
      }

      // Unknown fields are copied as well, so a clone writes the same bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReadResp Clone() {
      // Delegates to the copy constructor, which does the deep copy.
      return new ReadResp(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.ReadEvent Event {
      // The getter returns null unless Event is the active case, so reading an alternative that is
      // not active yields null instead of an invalid cast of whatever content_ holds.
      get { return contentCase_ == ContentOneofCase.Event ? (global::EventStore.Client.Streams.ReadResp.Types.ReadEvent) content_ : null; }
      set {
        // Storing null clears the whole oneof, whichever alternative was active. Setting Event =
        // null while a Checkpoint is held also drops the Checkpoint, because content_ becomes null
        // and the case becomes None.
        content_ = value;
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Event;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.SubscriptionConfirmation Confirmation {
      // Same guarded cast as Event: null unless Confirmation is the active alternative.
      get { return contentCase_ == ContentOneofCase.Confirmation ? (global::EventStore.Client.Streams.ReadResp.Types.SubscriptionConfirmation) content_ : null; }
      set {
        content_ = value;
        // A non-null value replaces any other alternative. Null clears the oneof entirely.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Confirmation;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.Checkpoint Checkpoint {
      // Null unless Checkpoint is the active alternative.
      get { return contentCase_ == ContentOneofCase.Checkpoint ? (global::EventStore.Client.Streams.ReadResp.Types.Checkpoint) content_ : null; }
      set {
        content_ = value;
        // Assigning a Checkpoint drops any event, confirmation or other alternative held before.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Checkpoint;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.StreamNotFound StreamNotFound {
      // Null unless StreamNotFound is the active alternative.
      get { return contentCase_ == ContentOneofCase.StreamNotFound ? (global::EventStore.Client.Streams.ReadResp.Types.StreamNotFound) content_ : null; }
      set {
        content_ = value;
        // Null resets the case to None, the same as calling ClearContent.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.StreamNotFound;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong FirstStreamPosition {
      // Returns 0 when another alternative, or none, is active, so a result of 0 does not by
      // itself mean a position of zero was received. Check HasFirstStreamPosition to tell the two
      // apart.
      get { return HasFirstStreamPosition ? (ulong) content_ : 0UL; }
      set {
        // content_ boxes the ulong. The getter unboxes it with (ulong), which only works because
        // the case check ensures the slot holds a ulong.
        content_ = value;
        // Unlike the message alternatives, the case is set for any value, including 0. A zero
        // position is therefore present and gets written as tag 40 followed by a zero varint.
        contentCase_ = ContentOneofCase.FirstStreamPosition;
      }
    }
    /// <summary>Gets whether the "first_stream_position" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFirstStreamPosition {
      // Presence is the active case alone, not whether the value is nonzero.
      get { return contentCase_ == ContentOneofCase.FirstStreamPosition; }
    }
    /// <summary>Clears the value of the "first_stream_position" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFirstStreamPosition() {
      // Only clears when this alternative is active, so calling it while, say, an Event is held
      // leaves the Event in place.
      if (HasFirstStreamPosition) {
        ClearContent();
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong LastStreamPosition {
      // Like FirstStreamPosition, returns 0 when inactive, so use HasLastStreamPosition to detect
      // presence.
      get { return HasLastStreamPosition ? (ulong) content_ : 0UL; }
      set {
        content_ = value;
        // Marks the case for every value, 0 included, so a zero is still serialized.
        contentCase_ = ContentOneofCase.LastStreamPosition;
      }
    }
    /// <summary>Gets whether the "last_stream_position" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLastStreamPosition {
      // True only while LastStreamPosition is the active alternative.
      get { return contentCase_ == ContentOneofCase.LastStreamPosition; }
    }
    /// <summary>Clears the value of the "last_stream_position" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLastStreamPosition() {
      // Guarded the same way as ClearFirstStreamPosition, so other alternatives survive the call.
      if (HasLastStreamPosition) {
        ClearContent();
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.AllStreamPosition LastAllStreamPosition {
      // Null unless LastAllStreamPosition is active. The value is an AllStreamPosition message
      // rather than a scalar.
      get { return contentCase_ == ContentOneofCase.LastAllStreamPosition ? (global::EventStore.Client.Streams.AllStreamPosition) content_ : null; }
      set {
        content_ = value;
        // Null clears the oneof, and a non-null value replaces whatever alternative was held.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.LastAllStreamPosition;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.CaughtUp CaughtUp {
      // Null unless CaughtUp is active. CaughtUp declares no fields, so its presence is the only
      // information it carries.
      get { return contentCase_ == ContentOneofCase.CaughtUp ? (global::EventStore.Client.Streams.ReadResp.Types.CaughtUp) content_ : null; }
      set {
        content_ = value;
        // Setting a new CaughtUp instance is how the case is selected. A null value clears the
        // oneof.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.CaughtUp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EventStore.Client.Streams.ReadResp.Types.FellBehind FellBehind {
      // Null unless FellBehind is the active alternative. Like CaughtUp, it has no declared
      // fields.
      get { return contentCase_ == ContentOneofCase.FellBehind ? (global::EventStore.Client.Streams.ReadResp.Types.FellBehind) content_ : null; }
      set {
        content_ = value;
        // Selecting FellBehind replaces any previous alternative. Null clears.
        contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.FellBehind;
      }
    }

    /// <summary>
    /// Single storage slot for the oneof. It holds a message object or a boxed ulong depending on
    /// contentCase_, and it must only be read after checking that case, which every accessor above
    /// does.
    /// </summary>
    private object content_;
    /// <summary>Enum of possible cases for the "content" oneof.</summary>
    public enum ContentOneofCase {
      /// <summary>
      /// None means nothing is set. The other values equal the field numbers declared above (Event
      /// = 1 matches EventFieldNumber and so on), and GetHashCode folds the number in directly.
      /// </summary>
      None = 0,
      Event = 1,
      Confirmation = 2,
      Checkpoint = 3,
      StreamNotFound = 4,
      FirstStreamPosition = 5,
      LastStreamPosition = 6,
      LastAllStreamPosition = 7,
      CaughtUp = 8,
      FellBehind = 9,
    }
    /// <summary>
    /// Starts as None, so a fresh or cleared message reports no content.
    /// </summary>
    private ContentOneofCase contentCase_ = ContentOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ContentOneofCase ContentCase {
      // Callers are expected to switch on this value to find which accessor holds data, as the
      // copy constructor and MergeFrom do.
      get { return contentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearContent() {
      // Both the case and the slot are reset together. Resetting only the case would leave a stale
      // object alive, and resetting only the slot would make the getters cast null.
      contentCase_ = ContentOneofCase.None;
      content_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns objects of any other type into null, and the typed overload treats null
      // as unequal.
      return Equals(other as ReadResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ReadResp other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A shortcut for identity. It also spares comparing every field when a message is compared
      // with itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every accessor is compared, but the inactive ones return null on both sides and match
      // trivially, so in practice only the active alternative is compared.
      if (!object.Equals(Event, other.Event)) return false;
      if (!object.Equals(Confirmation, other.Confirmation)) return false;
      if (!object.Equals(Checkpoint, other.Checkpoint)) return false;
      if (!object.Equals(StreamNotFound, other.StreamNotFound)) return false;
      // Position getters give 0 when inactive. A message with FirstStreamPosition = 0 and an empty
      // message both pass this line, which is why ContentCase is compared further down.
      if (FirstStreamPosition != other.FirstStreamPosition) return false;
      if (LastStreamPosition != other.LastStreamPosition) return false;
      if (!object.Equals(LastAllStreamPosition, other.LastAllStreamPosition)) return false;
      if (!object.Equals(CaughtUp, other.CaughtUp)) return false;
      if (!object.Equals(FellBehind, other.FellBehind)) return false;
      // Separates cases the field checks cannot, for example FirstStreamPosition set to 0 versus
      // nothing set at all.
      if (ContentCase != other.ContentCase) return false;
      // Unknown fields take part in equality, so two messages that differ only in fields this type
      // does not recognise are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part. Only the active alternative contributes,
      // matching what Equals compares.
      int hash = 1;
      // The case guard is needed because the getter would return null for an inactive alternative
      // and calling GetHashCode on it would throw.
      if (contentCase_ == ContentOneofCase.Event) hash ^= Event.GetHashCode();
      if (contentCase_ == ContentOneofCase.Confirmation) hash ^= Confirmation.GetHashCode();
      if (contentCase_ == ContentOneofCase.Checkpoint) hash ^= Checkpoint.GetHashCode();
      if (contentCase_ == ContentOneofCase.StreamNotFound) hash ^= StreamNotFound.GetHashCode();
      // Guarded by presence rather than by a nonzero value, so a set zero still counts as present
      // here.
      if (HasFirstStreamPosition) hash ^= FirstStreamPosition.GetHashCode();
      if (HasLastStreamPosition) hash ^= LastStreamPosition.GetHashCode();
      if (contentCase_ == ContentOneofCase.LastAllStreamPosition) hash ^= LastAllStreamPosition.GetHashCode();
      if (contentCase_ == ContentOneofCase.CaughtUp) hash ^= CaughtUp.GetHashCode();
      if (contentCase_ == ContentOneofCase.FellBehind) hash ^= FellBehind.GetHashCode();
      // Mixing in the case number separates set-to-zero from unset. Empty gives 1 ^ 0 = 1, while
      // FirstStreamPosition = 0 gives 1 ^ 0 (the value) ^ 5 (the case) = 4.
      hash ^= (int) contentCase_;
      // Unknown fields are hashed when present, consistent with Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging and for the DebuggerDisplay attribute on the
      // type.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based InternalWriteTo through the stream's raw-message path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // At most one of the nine blocks below can run, because only one case is active. Tag 10 is
      // field 1 shifted left three bits with wire type 2 (length-delimited), the form used for
      // every message alternative.
      if (contentCase_ == ContentOneofCase.Event) {
        output.WriteRawTag(10);
        output.WriteMessage(Event);
      }
      if (contentCase_ == ContentOneofCase.Confirmation) {
        // 18 = field 2 << 3 | 2, a length-delimited SubscriptionConfirmation.
        output.WriteRawTag(18);
        output.WriteMessage(Confirmation);
      }
      if (contentCase_ == ContentOneofCase.Checkpoint) {
        // 26 = field 3 << 3 | 2, a length-delimited Checkpoint.
        output.WriteRawTag(26);
        output.WriteMessage(Checkpoint);
      }
      if (contentCase_ == ContentOneofCase.StreamNotFound) {
        // 34 = field 4 << 3 | 2, a length-delimited StreamNotFound.
        output.WriteRawTag(34);
        output.WriteMessage(StreamNotFound);
      }
      if (HasFirstStreamPosition) {
        // 40 = field 5 << 3 | 0, where wire type 0 is a varint, followed by the position as an
        // unsigned varint.
        output.WriteRawTag(40);
        output.WriteUInt64(FirstStreamPosition);
      }
      if (HasLastStreamPosition) {
        // 48 = field 6 << 3 | 0, a varint position.
        output.WriteRawTag(48);
        output.WriteUInt64(LastStreamPosition);
      }
      if (contentCase_ == ContentOneofCase.LastAllStreamPosition) {
        // 58 = field 7 << 3 | 2, a length-delimited AllStreamPosition.
        output.WriteRawTag(58);
        output.WriteMessage(LastAllStreamPosition);
      }
      if (contentCase_ == ContentOneofCase.CaughtUp) {
        // 66 = field 8 << 3 | 2. An empty CaughtUp is written as this tag followed by a zero
        // length byte.
        output.WriteRawTag(66);
        output.WriteMessage(CaughtUp);
      }
      if (contentCase_ == ContentOneofCase.FellBehind) {
        // 74 = field 9 << 3 | 2, the FellBehind marker message.
        output.WriteRawTag(74);
        output.WriteMessage(FellBehind);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known ones, so a message read and rewritten keeps data
        // this type does not recognise.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo exactly, because writers can size buffers and length prefixes
      // from it. Each leading 1 is the tag byte, since every tag here is below 128 and fits in one
      // varint byte.
      int size = 0;
      if (contentCase_ == ContentOneofCase.Event) {
        // ComputeMessageSize includes the nested length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Event);
      }
      if (contentCase_ == ContentOneofCase.Confirmation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Confirmation);
      }
      if (contentCase_ == ContentOneofCase.Checkpoint) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Checkpoint);
      }
      if (contentCase_ == ContentOneofCase.StreamNotFound) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamNotFound);
      }
      if (HasFirstStreamPosition) {
        // For example, FirstStreamPosition = 300 needs two varint bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirstStreamPosition);
      }
      if (HasLastStreamPosition) {
        // A position of 0 still costs 1 + 1 = 2 bytes, because presence, not the value, decides
        // whether it is written.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastStreamPosition);
      }
      if (contentCase_ == ContentOneofCase.LastAllStreamPosition) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastAllStreamPosition);
      }
      if (contentCase_ == ContentOneofCase.CaughtUp) {
        // An empty CaughtUp costs 1 tag byte plus 1 length byte, 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CaughtUp);
      }
      if (contentCase_ == ContentOneofCase.FellBehind) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FellBehind);
      }
      if (_unknownFields != null) {
        // Counts the bytes that the unknown-field write at the end of InternalWriteTo will emit.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ReadResp other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only other's active alternative is merged. If other holds nothing, this message's content
      // is left unchanged.
      switch (other.ContentCase) {
        case ContentOneofCase.Event:
          // The getter returns null both when nothing is set and when a different alternative is
          // active, so in that case this creates a fresh ReadEvent and in doing so replaces the
          // previous alternative.
          if (Event == null) {
            Event = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent();
          }
          // When Event was already active, other's ReadEvent is merged into the existing object
          // field by field instead of replacing it.
          Event.MergeFrom(other.Event);
          break;
        case ContentOneofCase.Confirmation:
          // Replaces any other alternative with an empty confirmation before merging, the same as
          // Event.
          if (Confirmation == null) {
            Confirmation = new global::EventStore.Client.Streams.ReadResp.Types.SubscriptionConfirmation();
          }
          // Merging takes the subscription id from other when that id is non-empty.
          Confirmation.MergeFrom(other.Confirmation);
          break;
        case ContentOneofCase.Checkpoint:
          // Creates a Checkpoint when none is active, which drops any other alternative.
          if (Checkpoint == null) {
            Checkpoint = new global::EventStore.Client.Streams.ReadResp.Types.Checkpoint();
          }
          // Nonzero positions in other overwrite the ones held here, and zeros leave them
          // unchanged.
          Checkpoint.MergeFrom(other.Checkpoint);
          break;
        case ContentOneofCase.StreamNotFound:
          // Creates a fresh StreamNotFound when it is not the active case.
          if (StreamNotFound == null) {
            StreamNotFound = new global::EventStore.Client.Streams.ReadResp.Types.StreamNotFound();
          }
          // Merges the stream identifier of other into the one held here.
          StreamNotFound.MergeFrom(other.StreamNotFound);
          break;
        case ContentOneofCase.FirstStreamPosition:
          // Scalar alternatives are simply overwritten, and the setter switches the case at the
          // same time.
          FirstStreamPosition = other.FirstStreamPosition;
          break;
        case ContentOneofCase.LastStreamPosition:
          // Overwrites, including with 0, because the source had this case set.
          LastStreamPosition = other.LastStreamPosition;
          break;
        case ContentOneofCase.LastAllStreamPosition:
          // Same create-then-merge pattern as the other message alternatives.
          if (LastAllStreamPosition == null) {
            LastAllStreamPosition = new global::EventStore.Client.Streams.AllStreamPosition();
          }
          // Merges the source AllStreamPosition into the held instance.
          LastAllStreamPosition.MergeFrom(other.LastAllStreamPosition);
          break;
        case ContentOneofCase.CaughtUp:
          if (CaughtUp == null) {
            // CaughtUp has no declared fields, so the merge only carries unknown fields across and
            // selects the case.
            CaughtUp = new global::EventStore.Client.Streams.ReadResp.Types.CaughtUp();
          }
          CaughtUp.MergeFrom(other.CaughtUp);
          break;
        case ContentOneofCase.FellBehind:
          if (FellBehind == null) {
            // Selects the FellBehind case, then merges in any unknown fields.
            FellBehind = new global::EventStore.Client.Streams.ReadResp.Types.FellBehind();
          }
          FellBehind.MergeFrom(other.FellBehind);
          break;
      }

      // Combines unknown fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from a stream by routing through the buffer-based InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the current message or input.
      // Parsing therefore merges into any content already present.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is preserved, including a known field number arriving with
            // an unexpected wire type. Tag 8, for instance, is field 1 as a varint and lands here,
            // because only 10 is accepted for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh builder is filled and then assigned, instead of reading straight into Event,
            // because Event may currently be null or another alternative may be active.
            global::EventStore.Client.Streams.ReadResp.Types.ReadEvent subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent();
            // If an Event is already held, its contents seed the builder, so a field 1 that
            // appears twice in the input merges both occurrences rather than keeping only the
            // last.
            if (contentCase_ == ContentOneofCase.Event) {
              subBuilder.MergeFrom(Event);
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the
            // builder.
            input.ReadMessage(subBuilder);
            // Assigning sets the case to Event. If a different alternative came earlier in the
            // input it is discarded, so the last alternative seen wins.
            Event = subBuilder;
            break;
          }
          case 18: {
            // Same builder pattern for the confirmation, seeded when a confirmation is already
            // active.
            global::EventStore.Client.Streams.ReadResp.Types.SubscriptionConfirmation subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.SubscriptionConfirmation();
            if (contentCase_ == ContentOneofCase.Confirmation) {
              subBuilder.MergeFrom(Confirmation);
            }
            input.ReadMessage(subBuilder);
            Confirmation = subBuilder;
            break;
          }
          case 26: {
            // Builder for a Checkpoint. Repeated occurrences merge into one.
            global::EventStore.Client.Streams.ReadResp.Types.Checkpoint subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.Checkpoint();
            if (contentCase_ == ContentOneofCase.Checkpoint) {
              subBuilder.MergeFrom(Checkpoint);
            }
            input.ReadMessage(subBuilder);
            Checkpoint = subBuilder;
            break;
          }
          case 34: {
            // Builder for StreamNotFound, merged with any earlier occurrence.
            global::EventStore.Client.Streams.ReadResp.Types.StreamNotFound subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.StreamNotFound();
            if (contentCase_ == ContentOneofCase.StreamNotFound) {
              subBuilder.MergeFrom(StreamNotFound);
            }
            input.ReadMessage(subBuilder);
            StreamNotFound = subBuilder;
            break;
          }
          case 40: {
            // A repeated varint simply overwrites, so the last value read is kept.
            FirstStreamPosition = input.ReadUInt64();
            break;
          }
          case 48: {
            // The last occurrence wins, and this also replaces any message alternative read
            // earlier.
            LastStreamPosition = input.ReadUInt64();
            break;
          }
          case 58: {
            // Builder for the all-stream position, seeded from an active earlier value.
            global::EventStore.Client.Streams.AllStreamPosition subBuilder = new global::EventStore.Client.Streams.AllStreamPosition();
            if (contentCase_ == ContentOneofCase.LastAllStreamPosition) {
              subBuilder.MergeFrom(LastAllStreamPosition);
            }
            input.ReadMessage(subBuilder);
            LastAllStreamPosition = subBuilder;
            break;
          }
          case 66: {
            // Builder for CaughtUp. Only unknown fields can be merged into it.
            global::EventStore.Client.Streams.ReadResp.Types.CaughtUp subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.CaughtUp();
            if (contentCase_ == ContentOneofCase.CaughtUp) {
              subBuilder.MergeFrom(CaughtUp);
            }
            input.ReadMessage(subBuilder);
            CaughtUp = subBuilder;
            break;
          }
          case 74: {
            // Builder for FellBehind, following the same seeding rule.
            global::EventStore.Client.Streams.ReadResp.Types.FellBehind subBuilder = new global::EventStore.Client.Streams.ReadResp.Types.FellBehind();
            if (contentCase_ == ContentOneofCase.FellBehind) {
              subBuilder.MergeFrom(FellBehind);
            }
            input.ReadMessage(subBuilder);
            FellBehind = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ReadResp message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Indicates the end of the stream has been reached.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class CaughtUp : pb::IMessage<CaughtUp>
          , pb::IBufferMessage
      {
        /// <summary>
        /// CaughtUp is a marker message with no declared fields. Its meaning lies in being the
        /// active alternative of ReadResp, and everything below only handles unknown fields. The
        /// parser creates empty instances.
        /// </summary>
        private static readonly pb::MessageParser<CaughtUp> _parser = new pb::MessageParser<CaughtUp>(() => new CaughtUp());
        /// <summary>
        /// The only state this type keeps. It stays null for a plain marker.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<CaughtUp> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 0 among the nested types of ReadResp's descriptor.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CaughtUp() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CaughtUp(CaughtUp other) : this() {
          // With no declared fields, copying the unknown fields is a complete copy.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CaughtUp Clone() {
          return new CaughtUp(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as CaughtUp);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CaughtUp other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Two markers are equal when their unknown fields match, so any two default instances
          // compare equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // A default instance hashes to 1.
          int hash = 1;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // A default instance writes nothing, so the enclosing ReadResp writes tag 66 followed by
          // a length of 0.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Returns 0 for a default instance, which is why the enclosing size for this alternative
          // comes to 2.
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CaughtUp other) {
          if (other == null) {
            return;
          }
          // Merging only combines unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          // Every tag read is stored as unknown, because this type declares no fields.
          while (input.ReadTag() != 0) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          }
        }
      }

      /// <summary>
      /// Informs the client they have fallen behind.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class FellBehind : pb::IMessage<FellBehind>
          , pb::IBufferMessage
      {
        /// <summary>
        /// FellBehind is another field-less marker. It is selected as a ReadResp alternative and
        /// carries only whatever unknown fields arrive with it.
        /// </summary>
        private static readonly pb::MessageParser<FellBehind> _parser = new pb::MessageParser<FellBehind>(() => new FellBehind());
        /// <summary>
        /// Stays null unless the input carries fields this type does not recognise.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<FellBehind> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 1 among ReadResp's nested type descriptors.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FellBehind() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FellBehind(FellBehind other) : this() {
          // The copy only needs the unknown fields.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public FellBehind Clone() {
          return new FellBehind(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as FellBehind);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(FellBehind other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Default instances are always equal to each other.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts at 1, matching the hash of CaughtUp for an empty instance, though the two types
          // are never equal to each other.
          int hash = 1;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Writes nothing for a default instance.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Zero bytes for a default instance.
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(FellBehind other) {
          if (other == null) {
            return;
          }
          // Only unknown fields are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          // Every field is routed to the unknown set.
          while (input.ReadTag() != 0) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          }
        }
      }

      /// <summary>
      /// A read event record.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class ReadEvent : pb::IMessage<ReadEvent>
          , pb::IBufferMessage
      {
        /// <summary>
        /// ReadEvent pairs two optional RecordedEvent messages with a position oneof that holds
        /// either a commit position or an explicit no-position marker.
        /// </summary>
        private static readonly pb::MessageParser<ReadEvent> _parser = new pb::MessageParser<ReadEvent>(() => new ReadEvent());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "event" field.</summary>
        public const int EventFieldNumber = 1;
        /// <summary>
        /// Ordinary message field with no oneof. Null means absent, and a null value is skipped
        /// when writing.
        /// </summary>
        private global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent event_;

        /// <summary>Field number for the "link" field.</summary>
        public const int LinkFieldNumber = 2;
        /// <summary>
        /// Second RecordedEvent slot, which has the same type as event_ and follows the same
        /// presence rules.
        /// </summary>
        private global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent link_;

        /// <summary>Field number for the "commit_position" field.</summary>
        public const int CommitPositionFieldNumber = 3;

        /// <summary>Field number for the "no_position" field.</summary>
        public const int NoPositionFieldNumber = 4;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<ReadEvent> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 2 among ReadResp's nested type descriptors.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ReadEvent() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ReadEvent(ReadEvent other) : this() {
          // Both records are cloned when present, so the copy never shares a mutable RecordedEvent
          // with the source.
          event_ = other.event_ != null ? other.event_.Clone() : null;
          link_ = other.link_ != null ? other.link_.Clone() : null;
          // Only the active position alternative is copied, and None leaves the copy with no
          // position.
          switch (other.PositionCase) {
            case PositionOneofCase.CommitPosition:
              // Value copy. The setter marks CommitPosition as active even for 0.
              CommitPosition = other.CommitPosition;
              break;
            case PositionOneofCase.NoPosition:
              // Empty is still a message object, so it is cloned rather than shared.
              NoPosition = other.NoPosition.Clone();
              break;
          }

          // Unknown fields are carried over as well.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ReadEvent Clone() {
          return new ReadEvent(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent Event {
          // Plain field access with no presence flag, so null means absent.
          get { return event_; }
          set {
            // No null check. Assigning null removes the record from the output.
            event_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent Link {
          get { return link_; }
          set {
            // Null is allowed and means no link record is written.
            link_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong CommitPosition {
          // Returns 0 when NoPosition or nothing is active. Check HasCommitPosition before
          // treating 0 as a real position.
          get { return HasCommitPosition ? (ulong) position_ : 0UL; }
          set {
            // Boxes the value into the shared slot and selects the case for any value, 0 included.
            position_ = value;
            positionCase_ = PositionOneofCase.CommitPosition;
          }
        }
        /// <summary>Gets whether the "commit_position" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasCommitPosition {
          // Presence comes from the case, not from a nonzero value.
          get { return positionCase_ == PositionOneofCase.CommitPosition; }
        }
        /// <summary>Clears the value of the "commit_position" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearCommitPosition() {
          // Clears only when this alternative is active, so an explicit NoPosition survives the
          // call.
          if (HasCommitPosition) {
            ClearPosition();
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Empty NoPosition {
          // NoPosition uses the Empty well-known type: its presence is the whole signal, and the
          // getter gives null when it is not the active alternative.
          get { return positionCase_ == PositionOneofCase.NoPosition ? (global::Google.Protobuf.WellKnownTypes.Empty) position_ : null; }
          set {
            position_ = value;
            // Null clears the position oneof, even if CommitPosition was the active case.
            positionCase_ = value == null ? PositionOneofCase.None : PositionOneofCase.NoPosition;
          }
        }

        /// <summary>
        /// Shared slot for the position oneof. It holds a boxed ulong or an Empty, depending on
        /// positionCase_.
        /// </summary>
        private object position_;
        /// <summary>Enum of possible cases for the "position" oneof.</summary>
        public enum PositionOneofCase {
          /// <summary>
          /// The values equal the field numbers 3 and 4 instead of counting from 1, so they line up
          /// with the field constants and are mixed into the hash directly.
          /// </summary>
          None = 0,
          CommitPosition = 3,
          NoPosition = 4,
        }
        /// <summary>
        /// A new ReadEvent has no position of either kind.
        /// </summary>
        private PositionOneofCase positionCase_ = PositionOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public PositionOneofCase PositionCase {
          // Tells a reader whether the position is a number, explicitly absent, or not sent at
          // all.
          get { return positionCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearPosition() {
          // Resets the case and the slot together so the getters never unbox or cast a stale
          // value.
          positionCase_ = PositionOneofCase.None;
          position_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // Objects of any other type become null and compare unequal.
          return Equals(other as ReadEvent);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ReadEvent other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Records are compared through their own Equals, and two nulls count as equal.
          if (!object.Equals(Event, other.Event)) return false;
          if (!object.Equals(Link, other.Link)) return false;
          // Inactive gives 0 on both sides, so the PositionCase check below is what separates a
          // commit position of 0 from no position.
          if (CommitPosition != other.CommitPosition) return false;
          // Inactive NoPosition reads as null on both sides.
          if (!object.Equals(NoPosition, other.NoPosition)) return false;
          // Separates None from CommitPosition = 0, which the value comparisons alone do not.
          if (PositionCase != other.PositionCase) return false;
          // Unknown fields also affect equality.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Guarded on the field so a null record is skipped rather than dereferenced.
          if (event_ != null) hash ^= Event.GetHashCode();
          if (link_ != null) hash ^= Link.GetHashCode();
          // Included whenever the case is active, even when the value is 0.
          if (HasCommitPosition) hash ^= CommitPosition.GetHashCode();
          if (positionCase_ == PositionOneofCase.NoPosition) hash ^= NoPosition.GetHashCode();
          // Mixing in 3 or 4 keeps CommitPosition = 0 and None from hashing the same.
          hash ^= (int) positionCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tag 10 is field 1 as a length-delimited message. It is skipped when the record is
          // null.
          if (event_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Event);
          }
          if (link_ != null) {
            // 18 = field 2 << 3 | 2 for the link record.
            output.WriteRawTag(18);
            output.WriteMessage(Link);
          }
          if (HasCommitPosition) {
            // 24 = field 3 << 3 | 0, a varint. It is written whenever the case is active, 0
            // included.
            output.WriteRawTag(24);
            output.WriteUInt64(CommitPosition);
          }
          if (positionCase_ == PositionOneofCase.NoPosition) {
            // 34 = field 4 << 3 | 2. An Empty body makes this tag plus a zero length byte.
            output.WriteRawTag(34);
            output.WriteMessage(NoPosition);
          }
          if (_unknownFields != null) {
            // Unknown fields come last, after all known ones.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Mirrors InternalWriteTo branch for branch, and each 1 is the single-byte tag.
          int size = 0;
          if (event_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Event);
          }
          if (link_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Link);
          }
          if (HasCommitPosition) {
            // For example, CommitPosition = 1000 takes two varint bytes, so this adds 1 + 2 = 3.
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CommitPosition);
          }
          if (positionCase_ == PositionOneofCase.NoPosition) {
            // NoPosition always costs 1 + 1 = 2 bytes, since Empty has no body.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(NoPosition);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(ReadEvent other) {
          // Merging from null does nothing.
          if (other == null) {
            return;
          }
          // A record present in other is merged into this one's record, creating an empty one
          // first when needed. A record absent from other leaves this one's record untouched.
          if (other.event_ != null) {
            if (event_ == null) {
              Event = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent();
            }
            Event.MergeFrom(other.Event);
          }
          // Same create-then-merge rule for the link record.
          if (other.link_ != null) {
            if (link_ == null) {
              Link = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent();
            }
            Link.MergeFrom(other.Link);
          }
          // Only other's active position alternative is applied. If other has none, this one's
          // position is unchanged.
          switch (other.PositionCase) {
            case PositionOneofCase.CommitPosition:
              // Overwrites and selects CommitPosition, which drops a NoPosition held here.
              CommitPosition = other.CommitPosition;
              break;
            case PositionOneofCase.NoPosition:
              // The getter returns null when CommitPosition is active, so this replaces the commit
              // position with an empty marker.
              if (NoPosition == null) {
                NoPosition = new global::Google.Protobuf.WellKnownTypes.Empty();
              }
              NoPosition.MergeFrom(other.NoPosition);
              break;
          }

          // Combines unknown fields from both sides.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Stream parsing goes through the buffer-based InternalMergeFrom.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Loops until ReadTag returns 0 at the end of the message.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unrecognised tags, or known fields with an unexpected wire type, are kept as
                // unknown fields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Reads straight into the existing record, creating one only when absent, so
                // repeated occurrences of field 1 merge into a single RecordedEvent. Event is not
                // in a oneof, so no builder is needed.
                if (event_ == null) {
                  Event = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent();
                }
                input.ReadMessage(Event);
                break;
              }
              case 18: {
                // The link record is merged in place in the same way.
                if (link_ == null) {
                  Link = new global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Types.RecordedEvent();
                }
                input.ReadMessage(Link);
                break;
              }
              case 24: {
                // The last value read wins, and it also replaces any NoPosition read earlier.
                CommitPosition = input.ReadUInt64();
                break;
              }
              case 34: {
                // A builder is used because positionCase_ may currently hold a CommitPosition. It
                // is seeded only when NoPosition is already active.
                global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
                if (positionCase_ == PositionOneofCase.NoPosition) {
                  subBuilder.MergeFrom(NoPosition);
                }
                input.ReadMessage(subBuilder);
                // Assigning selects NoPosition and discards any commit position read before it.
                NoPosition = subBuilder;
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the ReadEvent message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static class Types {
          /// <summary>
          /// RecordedEvent is a flat record: two optional identity messages, three ulong counters,
          /// a string-to-string map and two byte payloads. Scalars follow presence-by-value rules,
          /// so zero values and empty payloads are neither written nor merged.
          /// </summary>
          [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
          internal sealed class RecordedEvent : pb::IMessage<RecordedEvent>
              , pb::IBufferMessage
          {
            /// <summary>
            /// The parser creates empty records with no id, no stream identifier, zero counters, an
            /// empty map and empty payloads.
            /// </summary>
            private static readonly pb::MessageParser<RecordedEvent> _parser = new pb::MessageParser<RecordedEvent>(() => new RecordedEvent());
            /// <summary>
            /// Unknown fields that come in with a record are kept here.
            /// </summary>
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<RecordedEvent> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              // Position 0 among ReadEvent's nested type descriptors.
              get { return global::EventStore.Client.Streams.ReadResp.Types.ReadEvent.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public RecordedEvent() {
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public RecordedEvent(RecordedEvent other) : this() {
              // The message-typed fields are cloned when present, so the copy owns its own UUID
              // and StreamIdentifier.
              id_ = other.id_ != null ? other.id_.Clone() : null;
              streamIdentifier_ = other.streamIdentifier_ != null ? other.streamIdentifier_.Clone() : null;
              // The three ulong counters are plain value copies.
              streamRevision_ = other.streamRevision_;
              preparePosition_ = other.preparePosition_;
              commitPosition_ = other.commitPosition_;
              // The map is cloned, so adding keys to the copy's Metadata does not affect the
              // source.
              metadata_ = other.metadata_.Clone();
              // ByteString is immutable, so both messages can safely reference the same payload.
              customMetadata_ = other.customMetadata_;
              data_ = other.data_;
              // Unknown fields are copied too.
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public RecordedEvent Clone() {
              // Delegates to the copy constructor's deep copy.
              return new RecordedEvent(this);
            }

            /// <summary>Field number for the "id" field.</summary>
            public const int IdFieldNumber = 1;
            /// <summary>
            /// Message-typed field, where null means absent. It is written as tag 10 only when
            /// non-null.
            /// </summary>
            private global::EventStore.Client.Streams.UUID id_;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::EventStore.Client.Streams.UUID Id {
              get { return id_; }
              set {
                // No null check. Null removes the id from the output.
                id_ = value;
              }
            }

            /// <summary>Field number for the "stream_identifier" field.</summary>
            public const int StreamIdentifierFieldNumber = 2;
            /// <summary>
            /// Null means absent. It is written as tag 18 only when set.
            /// </summary>
            private global::EventStore.Client.Streams.StreamIdentifier streamIdentifier_;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::EventStore.Client.Streams.StreamIdentifier StreamIdentifier {
              get { return streamIdentifier_; }
              set {
                // Accepts null, which drops the field when writing.
                streamIdentifier_ = value;
              }
            }

            /// <summary>Field number for the "stream_revision" field.</summary>
            public const int StreamRevisionFieldNumber = 3;
            /// <summary>
            /// Scalar with no presence flag: 0 is the default, is not written, and after a round
            /// trip cannot be told apart from unset.
            /// </summary>
            private ulong streamRevision_;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong StreamRevision {
              get { return streamRevision_; }
              set {
                streamRevision_ = value;
              }
            }

            /// <summary>Field number for the "prepare_position" field.</summary>
            public const int PreparePositionFieldNumber = 4;
            /// <summary>
            /// Same zero-means-absent rule as the stream revision. It is written under tag 32.
            /// </summary>
            private ulong preparePosition_;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong PreparePosition {
              get { return preparePosition_; }
              set {
                preparePosition_ = value;
              }
            }

            /// <summary>Field number for the "commit_position" field.</summary>
            public const int CommitPositionFieldNumber = 5;
            /// <summary>
            /// Written under tag 40 when nonzero.
            /// </summary>
            private ulong commitPosition_;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ulong CommitPosition {
              get { return commitPosition_; }
              set {
                commitPosition_ = value;
              }
            }

            /// <summary>
            /// Codec for the map field. Each entry is a nested message holding the key under tag 10
            /// and the value under tag 18, and each entry is written as its own field 6 occurrence
            /// under tag 50 (6 &lt;&lt; 3 | 2).
            /// </summary>
            private static readonly pbc::MapField<string, string>.Codec _map_metadata_codec
                = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 50);
            /// <summary>
            /// Readonly and never null. Callers add and remove entries through the Metadata getter,
            /// because there is no setter to replace the map.
            /// </summary>
            private readonly pbc::MapField<string, string> metadata_ = new pbc::MapField<string, string>();
            /// <summary>Field number for the "metadata" field.</summary>
            public const int MetadataFieldNumber = 6;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public pbc::MapField<string, string> Metadata {
              // Returns the live map, so changes made through it alter this record directly.
              get { return metadata_; }
            }

            /// <summary>Field number for the "custom_metadata" field.</summary>
            public const int CustomMetadataFieldNumber = 7;
            /// <summary>
            /// Starts as ByteString.Empty, so it is never null. An empty value counts as absent on
            /// the wire.
            /// </summary>
            private pb::ByteString customMetadata_ = pb::ByteString.Empty;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public pb::ByteString CustomMetadata {
              get { return customMetadata_; }
              set {
                // CheckNotNull rejects null, which keeps the never-null rule that the Length
                // checks elsewhere depend on.
                customMetadata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
              }
            }

            /// <summary>Field number for the "data" field.</summary>
            public const int DataFieldNumber = 8;
            /// <summary>
            /// Payload bytes. Empty by default and never null.
            /// </summary>
            private pb::ByteString data_ = pb::ByteString.Empty;
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public pb::ByteString Data {
              get { return data_; }
              set {
                // Null is rejected here for the same reason as CustomMetadata.
                data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              // An object of any other type becomes null and compares unequal.
              return Equals(other as RecordedEvent);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(RecordedEvent other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // Message fields are compared through their Equals, and two nulls count as equal.
              if (!object.Equals(Id, other.Id)) return false;
              if (!object.Equals(StreamIdentifier, other.StreamIdentifier)) return false;
              if (StreamRevision != other.StreamRevision) return false;
              if (PreparePosition != other.PreparePosition) return false;
              if (CommitPosition != other.CommitPosition) return false;
              // Map equality compares entries by content, not by reference.
              if (!Metadata.Equals(other.Metadata)) return false;
              // ByteString comparison here is by content, so two separately built payloads with
              // the same bytes are equal.
              if (CustomMetadata != other.CustomMetadata) return false;
              if (Data != other.Data) return false;
              // Unknown fields must match too.
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              // Starts at 1, and each field contributes only when it would be written, which keeps
              // the hash consistent with Equals for default values.
              int hash = 1;
              if (id_ != null) hash ^= Id.GetHashCode();
              if (streamIdentifier_ != null) hash ^= StreamIdentifier.GetHashCode();
              // A zero counter adds nothing, matching its absence on the wire.
              if (StreamRevision != 0UL) hash ^= StreamRevision.GetHashCode();
              if (PreparePosition != 0UL) hash ^= PreparePosition.GetHashCode();
              if (CommitPosition != 0UL) hash ^= CommitPosition.GetHashCode();
              // The map is always mixed in, since it is never null.
              hash ^= Metadata.GetHashCode();
              // Empty payloads are skipped, the same as in serialization.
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
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void WriteTo(pb::CodedOutputStream output) {
              output.WriteRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
              // Tag 10 (field 1, length-delimited) is written only when an id is present.
              if (id_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Id);
              }
              if (streamIdentifier_ != null) {
                // Tag 18, field 2 as a nested message.
                output.WriteRawTag(18);
                output.WriteMessage(StreamIdentifier);
              }
              if (StreamRevision != 0UL) {
                // 24 = field 3 << 3 | 0. Zero is skipped.
                output.WriteRawTag(24);
                output.WriteUInt64(StreamRevision);
              }
              if (PreparePosition != 0UL) {
                // 32 = field 4 << 3 | 0 for the prepare position.
                output.WriteRawTag(32);
                output.WriteUInt64(PreparePosition);
              }
              if (CommitPosition != 0UL) {
                // 40 = field 5 << 3 | 0 for the commit position.
                output.WriteRawTag(40);
                output.WriteUInt64(CommitPosition);
              }
              // Writes one tagged entry per key, so an empty map adds nothing. The map sits
              // between the scalars and the payloads in field-number order.
              metadata_.WriteTo(ref output, _map_metadata_codec);
              if (CustomMetadata.Length != 0) {
                // 58 = field 7 << 3 | 2, followed by a length prefix and the raw bytes.
                output.WriteRawTag(58);
                output.WriteBytes(CustomMetadata);
              }
              if (Data.Length != 0) {
                // 66 = field 8 << 3 | 2 for the payload.
                output.WriteRawTag(66);
                output.WriteBytes(Data);
              }
              if (_unknownFields != null) {
                // Unknown fields are appended last.
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              // Must mirror InternalWriteTo. For example, StreamRevision = 5 adds 1 + 1 = 2, and a
              // three-byte Data adds 1 + 1 + 3 = 5 (tag, length, bytes).
              int size = 0;
              if (id_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
              }
              if (streamIdentifier_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamIdentifier);
              }
              if (StreamRevision != 0UL) {
                // A varint of 2^63 or more takes ten bytes, so a single counter can cost up to 11
                // bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StreamRevision);
              }
              if (PreparePosition != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PreparePosition);
              }
              if (CommitPosition != 0UL) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CommitPosition);
              }
              // The map sizes itself through the same codec used for writing, so the two stay in
              // step.
              size += metadata_.CalculateSize(_map_metadata_codec);
              if (CustomMetadata.Length != 0) {
                // ComputeBytesSize counts both the length prefix and the bytes.
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(CustomMetadata);
              }
              if (Data.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
              }
              if (_unknownFields != null) {
                // Unknown field bytes are included in the total.
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(RecordedEvent other) {
              // Merging from null is a no-op.
              if (other == null) {
                return;
              }
              // When other has an id, it is merged into the existing UUID, or into a new one if
              // this record has none. An absent id in other leaves this one unchanged.
              if (other.id_ != null) {
                if (id_ == null) {
                  Id = new global::EventStore.Client.Streams.UUID();
                }
                Id.MergeFrom(other.Id);
              }
              // Same create-then-merge rule for the stream identifier.
              if (other.streamIdentifier_ != null) {
                if (streamIdentifier_ == null) {
                  StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
                }
                StreamIdentifier.MergeFrom(other.StreamIdentifier);
              }
              // Only nonzero values overwrite, so merging can never reset a counter to 0.
              if (other.StreamRevision != 0UL) {
                StreamRevision = other.StreamRevision;
              }
              if (other.PreparePosition != 0UL) {
                PreparePosition = other.PreparePosition;
              }
              if (other.CommitPosition != 0UL) {
                CommitPosition = other.CommitPosition;
              }
              // Entries from other are added to this map, and a key present in both ends up with
              // other's value.
              metadata_.MergeFrom(other.metadata_);
              // An empty payload in other leaves this record's payload in place.
              if (other.CustomMetadata.Length != 0) {
                CustomMetadata = other.CustomMetadata;
              }
              if (other.Data.Length != 0) {
                // A non-empty Data replaces the existing payload outright rather than appending to
                // it.
                Data = other.Data;
              }
              // Unknown fields from both records are combined.
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
              // Parsing from a stream is routed through InternalMergeFrom.
              input.ReadRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              // Reads until the end-of-message tag 0.
              while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                  default:
                    // Tags not matched below are kept as unknown fields.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 10: {
                    // Reads into the existing UUID, creating one only when absent, so repeated
                    // occurrences merge.
                    if (id_ == null) {
                      Id = new global::EventStore.Client.Streams.UUID();
                    }
                    input.ReadMessage(Id);
                    break;
                  }
                  case 18: {
                    // The stream identifier is merged in place in the same way.
                    if (streamIdentifier_ == null) {
                      StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
                    }
                    input.ReadMessage(StreamIdentifier);
                    break;
                  }
                  case 24: {
                    // The last occurrence wins for every scalar.
                    StreamRevision = input.ReadUInt64();
                    break;
                  }
                  case 32: {
                    PreparePosition = input.ReadUInt64();
                    break;
                  }
                  case 40: {
                    CommitPosition = input.ReadUInt64();
                    break;
                  }
                  case 50: {
                    // Each tag-50 occurrence carries one key/value entry, decoded with the same
                    // codec used for writing.
                    metadata_.AddEntriesFrom(ref input, _map_metadata_codec);
                    break;
                  }
                  case 58: {
                    // Replaces the payload with the bytes read.
                    CustomMetadata = input.ReadBytes();
                    break;
                  }
                  case 66: {
                    // The last Data occurrence in the input is the one kept.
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

      /// <summary>
      /// Successful subscription response
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class SubscriptionConfirmation : pb::IMessage<SubscriptionConfirmation>
          , pb::IBufferMessage
      {
        /// <summary>
        /// SubscriptionConfirmation carries a single string id. It is used as the Confirmation
        /// alternative of ReadResp.
        /// </summary>
        private static readonly pb::MessageParser<SubscriptionConfirmation> _parser = new pb::MessageParser<SubscriptionConfirmation>(() => new SubscriptionConfirmation());
        /// <summary>
        /// Unknown fields that arrive with the confirmation are kept here.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "subscription_id" field.</summary>
        public const int SubscriptionIdFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string, so it is never null. Empty counts as absent on the wire.
        /// </summary>
        private string subscriptionId_ = "";

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<SubscriptionConfirmation> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 3 among ReadResp's nested type descriptors.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SubscriptionConfirmation() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SubscriptionConfirmation(SubscriptionConfirmation other) : this() {
          // Strings are immutable, so sharing the reference is a full copy.
          subscriptionId_ = other.subscriptionId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SubscriptionConfirmation Clone() {
          // Uses the copy constructor.
          return new SubscriptionConfirmation(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SubscriptionId {
          get { return subscriptionId_; }
          set {
            // Null is rejected, which keeps the Length checks below safe.
            subscriptionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // Objects of any other type compare unequal.
          return Equals(other as SubscriptionConfirmation);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SubscriptionConfirmation other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String comparison here is ordinal and by content.
          if (SubscriptionId != other.SubscriptionId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // An empty id adds nothing to the hash, consistent with it not being written.
          if (SubscriptionId.Length != 0) hash ^= SubscriptionId.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (SubscriptionId.Length != 0) {
            // Tag 10 is field 1, length-delimited. The string is written as UTF-8 after a length
            // prefix and is skipped when empty.
            output.WriteRawTag(10);
            output.WriteString(SubscriptionId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (SubscriptionId.Length != 0) {
            // For example, an id of "abc" adds 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscriptionId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(SubscriptionConfirmation other) {
          if (other == null) {
            return;
          }
          // An empty id in other leaves this one's id unchanged.
          if (other.SubscriptionId.Length != 0) {
            SubscriptionId = other.SubscriptionId;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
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
                // The last id read wins.
                SubscriptionId = input.ReadString();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Checkpoint carries two ulong positions with no presence flags. Zeros are not written, and
      /// both default to 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class Checkpoint : pb::IMessage<Checkpoint>
          , pb::IBufferMessage
      {
        /// <summary>
        /// The parser builds checkpoints with both positions at 0.
        /// </summary>
        private static readonly pb::MessageParser<Checkpoint> _parser = new pb::MessageParser<Checkpoint>(() => new Checkpoint());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "commit_position" field.</summary>
        public const int CommitPositionFieldNumber = 1;
        /// <summary>
        /// Field 1 here, written under tag 8, unlike RecordedEvent where the commit position is
        /// field 5.
        /// </summary>
        private ulong commitPosition_;

        /// <summary>Field number for the "prepare_position" field.</summary>
        public const int PreparePositionFieldNumber = 2;
        /// <summary>
        /// Field 2, written under tag 16.
        /// </summary>
        private ulong preparePosition_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Checkpoint> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 4 among ReadResp's nested type descriptors.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Checkpoint() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Checkpoint(Checkpoint other) : this() {
          // Both positions are values, so plain assignment completes the copy.
          commitPosition_ = other.commitPosition_;
          preparePosition_ = other.preparePosition_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Checkpoint Clone() {
          // Copies through the constructor.
          return new Checkpoint(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong CommitPosition {
          get { return commitPosition_; }
          set {
            // No validation, so any ulong is accepted.
            commitPosition_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong PreparePosition {
          get { return preparePosition_; }
          set {
            preparePosition_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // An object of any other type compares unequal.
          return Equals(other as Checkpoint);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Checkpoint other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Both positions must match, and unknown fields are compared after that.
          if (CommitPosition != other.CommitPosition) return false;
          if (PreparePosition != other.PreparePosition) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Zero positions add nothing, matching their absence on the wire.
          if (CommitPosition != 0UL) hash ^= CommitPosition.GetHashCode();
          if (PreparePosition != 0UL) hash ^= PreparePosition.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (CommitPosition != 0UL) {
            // 8 = field 1 << 3 | 0, a varint. A zero commit position is not written.
            output.WriteRawTag(8);
            output.WriteUInt64(CommitPosition);
          }
          if (PreparePosition != 0UL) {
            // 16 = field 2 << 3 | 0.
            output.WriteRawTag(16);
            output.WriteUInt64(PreparePosition);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (CommitPosition != 0UL) {
            // For example, CommitPosition = 128 needs two varint bytes, so this adds 1 + 2 = 3.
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

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Checkpoint other) {
          if (other == null) {
            return;
          }
          // Only nonzero values from other overwrite, so merging cannot reset a position to 0.
          if (other.CommitPosition != 0UL) {
            CommitPosition = other.CommitPosition;
          }
          if (other.PreparePosition != 0UL) {
            PreparePosition = other.PreparePosition;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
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
              case 8: {
                // The last occurrence of each tag wins.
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
      /// Indicates that the requested stream could not be found.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
      internal sealed class StreamNotFound : pb::IMessage<StreamNotFound>
          , pb::IBufferMessage
      {
        /// <summary>
        /// StreamNotFound carries the identifier of the stream that was asked for. It is used as
        /// the StreamNotFound alternative of ReadResp.
        /// </summary>
        private static readonly pb::MessageParser<StreamNotFound> _parser = new pb::MessageParser<StreamNotFound>(() => new StreamNotFound());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "stream_identifier" field.</summary>
        public const int StreamIdentifierFieldNumber = 1;
        /// <summary>
        /// Null means no identifier was sent. It is written under tag 10 only when set.
        /// </summary>
        private global::EventStore.Client.Streams.StreamIdentifier streamIdentifier_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<StreamNotFound> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Position 5 among ReadResp's nested type descriptors.
          get { return global::EventStore.Client.Streams.ReadResp.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StreamNotFound() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StreamNotFound(StreamNotFound other) : this() {
          // The identifier is cloned when present, so the copy does not share it with the source.
          streamIdentifier_ = other.streamIdentifier_ != null ? other.streamIdentifier_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StreamNotFound Clone() {
          // Copies through the constructor.
          return new StreamNotFound(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::EventStore.Client.Streams.StreamIdentifier StreamIdentifier {
          get { return streamIdentifier_; }
          set {
            // No null check. Null drops the field from the output.
            streamIdentifier_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // Objects of any other type compare unequal.
          return Equals(other as StreamNotFound);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(StreamNotFound other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Identifiers are compared through their Equals, and two nulls count as equal.
          if (!object.Equals(StreamIdentifier, other.StreamIdentifier)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Guarded so a null identifier is skipped instead of dereferenced.
          if (streamIdentifier_ != null) hash ^= StreamIdentifier.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (streamIdentifier_ != null) {
            // Tag 10 (field 1, length-delimited), followed by the nested identifier.
            output.WriteRawTag(10);
            output.WriteMessage(StreamIdentifier);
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
            // One tag byte plus the nested size with its length prefix.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamIdentifier);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(StreamNotFound other) {
          if (other == null) {
            return;
          }
          // Merges other's identifier into this one, creating it first if absent. An absent
          // identifier in other changes nothing.
          if (other.streamIdentifier_ != null) {
            if (streamIdentifier_ == null) {
              StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
            }
            StreamIdentifier.MergeFrom(other.StreamIdentifier);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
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
                // Reads into the existing identifier, so repeated occurrences merge into one.
                if (streamIdentifier_ == null) {
                  StreamIdentifier = new global::EventStore.Client.Streams.StreamIdentifier();
                }
                input.ReadMessage(StreamIdentifier);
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

#endregion Designer generated code
