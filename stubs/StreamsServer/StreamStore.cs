// Stand-in for the streams server, a host that can't be had here: its streams, held in memory.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace StreamsServer
{
    /// <summary>One event of the data file: its id, its type and its data as JSON.</summary>
    internal record StoredEvent(string Id, string Type, JsonElement Data);

    /// <summary>
    /// The streams by name, each a list of events in revision order, read from a JSON file of the
    /// form { "stream-name": [ { "id": "...", "type": "...", "data": { ... } }, ... ] }.
    /// </summary>
    internal class StreamStore
    {
        private readonly Dictionary<string, List<StoredEvent>> _streams;

        private StreamStore(Dictionary<string, List<StoredEvent>> streams)
        {
            _streams = streams;
        }

        public static StreamStore Load(string path) =>
            new StreamStore(JsonSerializer.Deserialize<Dictionary<string, List<StoredEvent>>>(
                File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip }));

        public bool TryGetStream(string name, out List<StoredEvent> events) => _streams.TryGetValue(name, out events);
    }
}
