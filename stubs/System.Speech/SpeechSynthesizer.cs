// Stand-in for Windows' System.Speech.Synthesis, which Mono lacks: only the members that the
// project calls. Debian's espeak-ng does the speaking. With no sound device here, each spoken text
// is played in real time into a WAV file in the folder that the environment variable
// SPEECH_WAV_DIR names (the working directory when it is unset).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public enum VoiceAge { NotSet = 0 }

    public enum VoiceGender { NotSet = 0, Male = 1, Female = 2 }

    public class VoiceInfo
    {
        internal VoiceInfo(string name, VoiceGender gender, string language)
        {
            Name = name; Gender = gender; Language = language;
        }

        public string Name { get; private set; }
        // espeak-ng shows no age.
        public VoiceAge Age { get { return VoiceAge.NotSet; } }
        public VoiceGender Gender { get; private set; }
        // What espeak-ng's -v takes.
        internal string Language { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo voiceInfo) { VoiceInfo = voiceInfo; }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class SpeechSynthesizer
    {
        // espeak-ng writes 22050 samples a second of 16-bit mono.
        private const int BytesPerSecond = 44100;
        private readonly Queue<string[]> queue = new Queue<string[]>();
        private volatile int generation;
        private Thread worker;
        private VoiceInfo voice;

        /// <summary>-10 to 10, 0 being espeak-ng's own speed.</summary>
        public int Rate { get; set; }
        /// <summary>0 to 100, espeak-ng's amplitude.</summary>
        public int Volume { get; set; } = 100;

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            List<InstalledVoice> voices = new List<InstalledVoice>();
            using (Process espeak = Start("--voices"))
            {
                // Pty Language Age/Gender VoiceName File Other Languages
                espeak.StandardOutput.ReadLine();
                string line;
                while ((line = espeak.StandardOutput.ReadLine()) != null)
                {
                    string[] column = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    VoiceGender gender = column[2].EndsWith("/M") ? VoiceGender.Male
                        : column[2].EndsWith("/F") ? VoiceGender.Female : VoiceGender.NotSet;
                    voices.Add(new InstalledVoice(new VoiceInfo(column[3], gender, column[1])));
                }
                espeak.WaitForExit();
            }
            return voices.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            VoiceInfo found = GetInstalledVoices().Select(v => v.VoiceInfo).FirstOrDefault(v => v.Name == name);
            if (found == null) throw new ArgumentException("No installed voice is named \"" + name + "\".", "name");
            voice = found;
        }

        /// <summary>Queues the text and returns at once.</summary>
        public void SpeakAsync(string text)
        {
            // Rate 10 is three times espeak-ng's 175 words a minute, -10 a third of it.
            string arguments = string.Format("-v {0} -s {1} -a {2} --stdin --stdout",
                voice.Language, (int)(175 * Math.Pow(3, Rate / 10.0)), Volume);
            lock (queue)
            {
                queue.Enqueue(new[] { arguments, text });
                if (worker == null)
                {
                    worker = new Thread(Speak);
                    worker.Start();
                }
            }
        }

        /// <summary>Stops the text being spoken and drops the queued ones.</summary>
        public void SpeakAsyncCancelAll()
        {
            lock (queue)
            {
                queue.Clear();
                generation++;
            }
        }

        private void Speak()
        {
            while (true)
            {
                string[] prompt;
                int started;
                lock (queue)
                {
                    if (queue.Count == 0) { worker = null; return; }
                    prompt = queue.Dequeue();
                    started = generation;
                }
                string folder = Environment.GetEnvironmentVariable("SPEECH_WAV_DIR") ?? ".";
                Directory.CreateDirectory(folder);
                string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".wav");
                using (Process espeak = Start(prompt[0]))
                using (FileStream wav = File.Create(path))
                {
                    byte[] text = Encoding.UTF8.GetBytes(prompt[1]);
                    espeak.StandardInput.BaseStream.Write(text, 0, text.Length);
                    espeak.StandardInput.Close();
                    Stopwatch clock = Stopwatch.StartNew();
                    byte[] buffer = new byte[BytesPerSecond / 10];
                    int read;
                    while ((read = espeak.StandardOutput.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        wav.Write(buffer, 0, read);
                        if (started != generation) break;
                        long ahead = wav.Length * 1000 / BytesPerSecond - clock.ElapsedMilliseconds;
                        if (ahead > 0) Thread.Sleep((int)ahead);
                    }
                    if (!espeak.HasExited) espeak.Kill();
                    // espeak-ng cannot go back in its output to write the sizes, so they are set here.
                    wav.Position = 4;
                    wav.Write(BitConverter.GetBytes((int)wav.Length - 8), 0, 4);
                    wav.Position = 40;
                    wav.Write(BitConverter.GetBytes((int)wav.Length - 44), 0, 4);
                }
            }
        }

        private static Process Start(string arguments)
        {
            return Process.Start(new ProcessStartInfo("espeak-ng", arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
        }
    }
}
