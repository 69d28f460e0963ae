namespace EventStore.Client
{
    /// <summary>
    /// The direction in which a stream is read.
    /// </summary>
    public enum Direction
    {
        Forwards,
        Backwards
    }
}
