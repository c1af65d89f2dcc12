// Ersatz für Un4seen.Bass.AddOn.Tags (Tag-Leser von Bass.Net), den kein Paketverzeichnis anbietet.
// Nur die Teile, die media.cs aufruft: TAG_INFO für eine Datei und BASS_TAG_GetFromFile, das die Spieldauer
// des geöffneten Streams einträgt (aus dessen WAV-Kopf, über Bass).
namespace Un4seen.Bass.AddOn.Tags
{
    public class TAG_INFO
    {
        public string filename;
        public double duration;

        public TAG_INFO(string FileName)
        {
            filename = FileName;
        }
    }

    public static class BassTags
    {
        public static bool BASS_TAG_GetFromFile(int stream, TAG_INFO tags)
        {
            long laenge = Bass.BASS_ChannelGetLength(stream);
            if (tags == null || laenge < 0)
                return false;
            tags.duration = Bass.BASS_ChannelBytes2Seconds(stream, laenge);
            return true;
        }
    }
}
