namespace EventStore.Client
{
    /// <summary>
    /// The revision in a stream from which a read starts.
    /// </summary>
    public readonly struct StreamPosition
    {
        public static readonly StreamPosition Start = new StreamPosition(0);

        private readonly ulong _value;

        private StreamPosition(ulong value)
        {
            _value = value;
        }

        internal ulong ToUInt64() => _value;
    }
}
