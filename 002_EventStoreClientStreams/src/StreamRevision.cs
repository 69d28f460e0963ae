namespace EventStore.Client
{
    /// <summary>
    /// The revision of an event within its stream, as an append expects it.
    /// </summary>
    public readonly struct StreamRevision
    {
        private readonly ulong _value;

        public StreamRevision(ulong value)
        {
            _value = value;
        }

        public ulong ToUInt64() => _value;
    }
}
