// Stand-in for Plugin.SimpleAudioPlayer: the phone's speaker. Load reads the whole stream and takes the duration
// from its WAV header (other formats load with duration 0); Play/Pause/Stop move the position with the clock, and
// playing ends by itself at the end of the sound.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer : IDisposable
    {
        /// <summary>Length of the loaded sound in seconds.</summary>
        double Duration { get; }
        bool IsPlaying { get; }
        bool Load(Stream audioStream);
        void Play();
        void Pause();
        void Stop();
    }

    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer Current { get; } = new SimpleAudioPlayerImplementation();

        public static ISimpleAudioPlayer CreateSimpleAudioPlayer() => new SimpleAudioPlayerImplementation();
    }

    internal class SimpleAudioPlayerImplementation : ISimpleAudioPlayer
    {
        private readonly Stopwatch clock = new Stopwatch();
        private double start;

        public double Duration { get; private set; }

        private double Position => Math.Min(Duration, start + clock.Elapsed.TotalSeconds);

        public bool IsPlaying => clock.IsRunning && Position < Duration;

        public bool Load(Stream audioStream)
        {
            Stop();
            var data = new MemoryStream();
            audioStream.CopyTo(data);
            Duration = WavSeconds(data.ToArray());
            return Duration > 0;
        }

        public void Play()
        {
            if (IsPlaying) return;
            start = Position < Duration ? Position : 0;
            clock.Restart();
        }

        public void Pause()
        {
            start = Position;
            clock.Reset();
        }

        public void Stop()
        {
            start = 0;
            clock.Reset();
        }

        public void Dispose() => Stop();

        /// <summary>Data chunk size divided by the byte rate of the "fmt " chunk; 0 for anything but RIFF/WAVE.</summary>
        private static double WavSeconds(byte[] b)
        {
            if (b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || Encoding.ASCII.GetString(b, 8, 4) != "WAVE") return 0;
            int byteRate = 0;
            for (int i = 12; i + 8 <= b.Length;)
            {
                string id = Encoding.ASCII.GetString(b, i, 4);
                int size = BitConverter.ToInt32(b, i + 4);
                if (id == "fmt " && i + 20 <= b.Length) byteRate = BitConverter.ToInt32(b, i + 16);
                else if (id == "data" && byteRate > 0) return (double)Math.Min(size, b.Length - i - 8) / byteRate;
                if (size < 0) break;
                i += 8 + size + (size & 1);
            }
            return 0;
        }
    }
}
