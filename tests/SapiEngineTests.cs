/*
 * Checks the errors that SapiEngine raises: an empty voice name gives EmptyVoicesException, an
 * unknown one gives ArgumentException, and listing the voices gives NoVoicesException when
 * espeak-ng finds no voice data.
 */
using System;
using System.IO;
using TextToSpeach.Engine;
using TextToSpeach.Engine.Exceptions;
using Xunit;

namespace Tests
{
    public class SapiEngineTests
    {
        [Fact]
        public void StartSynthesisRejectsAnEmptyOrUnknownVoiceName()
        {
            SapiEngine engine = new SapiEngine();
            Assert.Throws<EmptyVoicesException>(() => engine.StartSynthesis("", "Some text."));
            Assert.Throws<ArgumentException>(() => engine.StartSynthesis("No Such Voice", "Some text."));
        }

        [Fact]
        public void GetInstalledVoicesThrowsNoVoicesExceptionWhenNoneIsInstalled()
        {
            string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // espeak-ng processes inherit this process's environment, so pointing ESPEAK_DATA_PATH
            // at a new, empty folder leaves them no voices.
            Environment.SetEnvironmentVariable("ESPEAK_DATA_PATH", empty);
            try
            {
                Assert.Throws<NoVoicesException>(() => new SapiEngine().GetInstalledVoices());
            }
            finally
            {
                // Setting it to null removes the variable, so later tests get espeak-ng's default
                // data again.
                Environment.SetEnvironmentVariable("ESPEAK_DATA_PATH", null);
            }
        }
    }
}
