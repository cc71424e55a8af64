using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using GARRARIO;
using TextToSpeach.Engine;
using WordStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The add-in as the Word stand-in loads it, once: Globals.ThisAddIn is set once a process.</summary>
    public class WordFixture
    {
        /// <summary>
        /// Collects everything WordHost prints; because the fixture and this writer are shared, it
        /// keeps growing as the tests call Execute.
        /// </summary>
        public readonly StringWriter Output = new StringWriter();
        public readonly WordHost Word;

        public WordFixture()
        {
            // A temp file serves as the open document; WordHost reads its text only once, in its
            // constructor.
            string document = Path.GetTempFileName();
            File.WriteAllText(document, "Hello from the open document.");
            Word = new WordHost(typeof(ThisAddIn).Assembly, document, Output);
        }
    }

    public class AddInTests : IClassFixture<WordFixture>
    {
        private readonly WordHost word;
        private readonly string loadOutput;
        private readonly TTSRibbon ribbon = Globals.Ribbons.TTSRibbon;
        /// <summary>
        /// A new GUID folder for each test instance; it is not created here, because the
        /// synthesizer creates it before writing its first WAV.
        /// </summary>
        private readonly string wavFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public AddInTests(WordFixture fixture)
        {
            word = fixture.Word;
            // Taken at construction, so it holds the load listing plus whatever earlier tests
            // printed; the assertions on it look only for lines written at load.
            loadOutput = fixture.Output.ToString();
            // Environment variables are process-wide, and the assembly-level CollectionBehavior
            // turns off parallel runs, so no other test's synthesizer writes into this folder in
            // the meantime.
            Environment.SetEnvironmentVariable("SPEECH_WAV_DIR", wavFolder);
        }

        [Fact]
        public void LoadListsEspeakVoicesAndShowsTheFirst()
        {
            // espeak-ng's own voice list, less its header line and the empty line after the last
            // newline, must match the drop-down with one item per voice.
            string[] voices = Encoding.UTF8.GetString(Espeak("--voices", "")).Split('\n').Skip(1).Where(line => line != "").ToArray();
            Assert.Equal(voices.Length, ribbon.dropDownVoice.Items.Count);
            // PrintState's line after load: the drop-down's label with its selected item, and the
            // menu and label texts, joined by " | " in ribbon order.
            Assert.Contains("Voice: Afrikaans | Speed: -1 | Volume: 50 | Name: Afrikaans | Age: NotSet | Gender: Male", loadOutput);
        }

        [Fact]
        public void ChoosingAVoiceShowsItsNameAgeAndGender()
        {
            // Picks item 3 and raises SelectionChanged, because WordHost sets SelectedItemIndex
            // before it fires the event.
            word.Execute("dropDownVoice 3");
            Assert.Equal("Name: Arabic", ribbon.labelName.Label);
            Assert.Equal("Age: NotSet", ribbon.labelAge.Label);
            Assert.Equal("Gender: Male", ribbon.labelGender.Label);
        }

        [Fact]
        public void ReadDocumentSpeaksTheDocumentWithTheChosenVoiceSpeedAndVolume()
        {
            // Reset here because the stop test overwrites the shared document, and the order of
            // the tests is not fixed.
            Globals.ThisAddIn.Application.ActiveDocument.Content.Text = "Hello from the open document.";
            word.Execute("dropDownVoice " + ribbon.dropDownVoice.Items.FindIndex(i => i.Label == "English_(America)"));
            word.Execute("menuSpeed 5");
            word.Execute("menuVolume 80");
            word.Execute("speakButton");
            // Speed 5 is 175 * 3^0.5 words a minute.
            byte[] expected = Espeak("-v en-us -s 303 -a 80 --stdout", "Hello from the open document.");
            // The first 44 bytes are skipped because the synthesizer rewrites the header's size
            // fields after streaming, so only the samples are compared.
            Assert.True(expected.Skip(44).SequenceEqual(FinishedWav().Skip(44)));
        }

        [Fact]
        public void LoadDisablesReadDocumentWhenListingTheVoicesFails()
        {
            string shown = null;
            EventHandler idle = null;
            // Application.Idle fires once the modal box's message loop waits for input; the
            // handler removes itself first so it runs only once, then saves the one open form's
            // title and closes the form so the load call returns.
            idle = (sender, e) =>
            {
                System.Windows.Forms.Application.Idle -= idle;
                System.Windows.Forms.Form box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single();
                shown = box.Text;
                box.Close();
            };
            string path = Environment.GetEnvironmentVariable("PATH");
            // espeak-ng is not found, so the voice list fails with an unrecognized error.
            Environment.SetEnvironmentVariable("PATH", wavFolder);
            try
            {
                TTSRibbon failing = new TTSRibbon();
                System.Windows.Forms.Application.Idle += idle;
                // Calls the private Load handler directly, with a null sender and null arguments,
                // on a ribbon that WordHost never registered, so the shared ribbon is left
                // untouched.
                typeof(TTSRibbon).GetMethod("TTSRibbon_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(failing, new object[] { null, null });
                Assert.False(failing.speakButton.Enabled);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Checked only after PATH is restored, from the title that the Idle handler saved.
            Assert.Equal("Text-To-Speach", shown);
        }

        [Fact]
        public void StopReadingStopsTheReadingUnderWayAndDropsTheQueuedOne()
        {
            // Forty repeats make the reading last well past the one-second wait, so the first
            // click is still speaking and the second is still queued when stop arrives.
            Globals.ThisAddIn.Application.ActiveDocument.Content.Text = string.Join(" ", Enumerable.Repeat("A long document to read.", 40));
            word.Execute("speakButton");
            word.Execute("speakButton");
            Thread.Sleep(1000);
            word.Execute("stopButton");
            byte[] wav = FinishedWav();
            Thread.Sleep(1000);
            // After one more second only one WAV exists, because the queued reading was dropped
            // before its file was created.
            Assert.Single(Directory.GetFiles(wavFolder));
            // The synthesizer paces its writing at 44100 bytes a second, so stopping after about a
            // second leaves fewer than 44 + 2 × 44100 = 88244 bytes.
            Assert.InRange(wav.Length, 44, 44 + 2 * 44100);
        }

        [Fact]
        public void SpeedAndVolumeMenusSetTheirLabelsAndTheEngine()
        {
            word.Execute("menuSpeed -7");
            word.Execute("menuVolume 33");
            // sapiEngine is private, so reflection reads the shared ribbon's engine to check the
            // values that the menus passed on.
            SapiEngine engine = (SapiEngine)typeof(TTSRibbon).GetField("sapiEngine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ribbon);
            Assert.Equal("Speed: -7", ribbon.menuSpeed.Label);
            Assert.Equal(-7, engine.Speed);
            Assert.Equal("Volume: 33", ribbon.menuVolume.Label);
            Assert.Equal(33, engine.Volume);
        }

        [Fact]
        public void AboutShowsTheAddInsNameVersionAndDescription()
        {
            string shown = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                System.Windows.Forms.Application.Idle -= idle;
                AboutBox box = System.Windows.Forms.Application.OpenForms.OfType<AboutBox>().Single();
                shown = box.labelInfo.Text;
                // okButton's DialogResult is OK, so this click closes the modal dialog.
                box.okButton.PerformClick();
            };
            System.Windows.Forms.Application.Idle += idle;
            word.Execute("buttonInfo");
            // Follows AboutBox's format: the assembly name, "\nVersion " and the version, a blank
            // line, then the description attribute.
            Assert.Equal("GARRARIO\nVersion 1.0.0.0\n\nReads the open Word document aloud.", shown);
        }

        private static byte[] Espeak(string arguments, string input)
        {
            using (Process espeak = Process.Start(new ProcessStartInfo("espeak-ng", arguments)
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
            using (MemoryStream output = new MemoryStream())
            {
                // Closing stdin after the input lets espeak-ng reach the end of its input and
                // finish, so CopyTo gets all of stdout.
                espeak.StandardInput.Write(input);
                espeak.StandardInput.Close();
                espeak.StandardOutput.BaseStream.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>The one WAV in the folder, once its sizes are written.</summary>
        private byte[] FinishedWav()
        {
            // Polls up to 300 times and sleeps 100 ms after each miss, so it gives up after about
            // 30 seconds.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                try
                {
                    // Single throws InvalidOperationException on zero or several files, and a
                    // missing folder or a file still held open by File.Create throws IOException;
                    // both mean another try.
                    byte[] wav = File.ReadAllBytes(Directory.GetFiles(wavFolder).Single());
                    // Finished once the data size at byte 40 equals the length less the 44-byte
                    // header, since the synthesizer writes that field last.
                    if (wav.Length > 44 && BitConverter.ToInt32(wav, 40) == wav.Length - 44) return wav;
                }
                catch (Exception e) when (e is IOException || e is InvalidOperationException) { }
            }
            throw new TimeoutException("No finished WAV in " + wavFolder);
        }
    }
}
