// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback.Audio, which needs Windows'
// DirectShow and a sound device. It plays nothing: Play() prints the file that would play, and
// Ending is raised once the clip's length, read from the WAV header, has passed.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public class Audio : IDisposable
    {
        string fileName;
        TimeSpan duration;
        Timer endTimer;

        public event EventHandler Ending;

        public Audio(string fileName)
        {
            Open(fileName);
        }

        public void Open(string fileName)
        {
            // Throws FileNotFoundException for a missing file.
            byte[] wav = File.ReadAllBytes(fileName);
            this.fileName = fileName;
            duration = TimeSpan.Zero;

            // RIFF chunks after the 12-byte header: "fmt " holds the byte rate, "data" the samples.
            int byteRate = 0;
            int pos = 12;
            while (pos + 8 <= wav.Length)
            {
                string id = System.Text.Encoding.ASCII.GetString(wav, pos, 4);
                int size = BitConverter.ToInt32(wav, pos + 4);
                if (id == "fmt ") byteRate = BitConverter.ToInt32(wav, pos + 16);
                else if (id == "data" && byteRate > 0) duration = TimeSpan.FromSeconds((double)size / byteRate);
                // Chunks are padded to an even length.
                pos += 8 + ((size + 1) & ~1);
            }
        }

        public void Play()
        {
            Console.WriteLine("Audio: playing " + fileName);
            // The timer fires on another thread, after Play() has returned.
            endTimer = new Timer(state => Ending?.Invoke(this, EventArgs.Empty), null, duration, Timeout.InfiniteTimeSpan);
        }

        public void Dispose()
        {
            endTimer?.Dispose();
        }
    }
}
