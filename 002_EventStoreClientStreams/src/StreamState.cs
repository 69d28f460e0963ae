namespace EventStore.Client
{
    /// <summary>
    /// The state a stream is expected to be in when no exact revision is given.
    /// </summary>
    public enum StreamState
    {
        Any,
        NoStream,
        StreamExists
    }
}
